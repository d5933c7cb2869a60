/*
 * Models one series of liquidation delivery notes as a self-tracking entity that can be sent
 * through WCF data contracts. Setting a scalar property goes through OnPropertyChanged, which
 * marks the ChangeTracker as Modified and clears PuedeCerrar. Setting a navigation property or
 * changing a child collection goes through a Fixup method, which keeps both ends of the
 * relationship and the matching foreign key in step and records additions, removals and original
 * values on the shared ChangeTracker. While deserializing, every fixup is skipped, and change
 * tracking is only switched on after deserialization ends. When the tracker moves to Deleted, all
 * navigation links are cleared, and dependent delivery notes and lines are wired for cascade
 * delete.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// The KnownType list lets the data contract serializer accept every related entity type
    /// reachable through the navigation properties. IsReference keeps shared instances shared, so
    /// cycles such as a parent holding this series while it holds the parent can be serialized.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Alb_liq_lin))]
    [KnownType(typeof(Plantilla_alb_liq_per_sec_camp))]
    [KnownType(typeof(Alb_liq))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Seccione))]
    public class Series_albaranes_liq : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// The field is written by the setter, but the getter builds its result from Serie and
        /// Descripcion instead.
        /// </summary>
        private string _displayValue;
        [DataMember]
        public string DisplayValue
        {
            get
            {
                // String concatenation treats null as empty. For example, Serie "A" and
                // Descripcion "Ventas" give "A - Ventas", while a null Serie gives " - Ventas".
                return this.Serie + " - " + this.Descripcion;
            }
            set
            {                   
                // Assigning DisplayValue also goes through OnPropertyChanged, so it marks the
                // entity Modified and clears PuedeCerrar like any other scalar change.
                _displayValue = value;
                    OnPropertyChanged("DisplayValue");
            }
        }
        /// <summary>
        /// Starts true and is set to false by every OnPropertyChanged call, so it reports whether
        /// any scalar property has changed since construction. It has no DataMember attribute, so
        /// the data contract serializer neither sends nor restores it.
        /// </summary>
        private bool _PuedeCerrar = true;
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
        /// Serie is the entity key. It can be changed freely while tracking is off or the entity is
        /// still Added. Once a tracked entity is Unchanged, Modified or Deleted, a different value
        /// throws.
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
                // The equality check means reassigning the same string raises no notification and
                // cannot trip the key guard below.
                if (_serie != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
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
        public Nullable<long> Ultimo_numero
        {
            get { return _ultimo_numero; }
            set
            {
                // The comparison uses lifted nullable equality: null equals null, and null differs
                // from any number. So setting null twice notifies only once, and changing 5 to
                // null does notify.
                if (_ultimo_numero != value)
                {
                    _ultimo_numero = value;
                    OnPropertyChanged("Ultimo_numero");
                }
            }
        }
        private Nullable<long> _ultimo_numero;
    
        [DataMember]
        public Nullable<bool> Cerrada
        {
            get { return _cerrada; }
            set
            {
                if (_cerrada != value)
                {
                    _cerrada = value;
                    OnPropertyChanged("Cerrada");
                }
            }
        }
        private Nullable<bool> _cerrada;
    
        [DataMember]
        public string Report_habitual
        {
            get { return _report_habitual; }
            set
            {
                if (_report_habitual != value)
                {
                    _report_habitual = value;
                    OnPropertyChanged("Report_habitual");
                }
            }
        }
        private string _report_habitual;
    
        [DataMember]
        public string Fk_serie_variedad_pri
        {
            get { return _fk_serie_variedad_pri; }
            set
            {
                if (_fk_serie_variedad_pri != value)
                {
                    _fk_serie_variedad_pri = value;
                    OnPropertyChanged("Fk_serie_variedad_pri");
                }
            }
        }
        private string _fk_serie_variedad_pri;
    
        [DataMember]
        public Nullable<bool> Variedad_pri
        {
            get { return _variedad_pri; }
            set
            {
                if (_variedad_pri != value)
                {
                    _variedad_pri = value;
                    OnPropertyChanged("Variedad_pri");
                }
            }
        }
        private Nullable<bool> _variedad_pri;
    
        [DataMember]
        public Nullable<int> Empresa_habitual
        {
            get { return _empresa_habitual; }
            set
            {
                if (_empresa_habitual != value)
                {
                    _empresa_habitual = value;
                    OnPropertyChanged("Empresa_habitual");
                }
            }
        }
        private Nullable<int> _empresa_habitual;
    
        [DataMember]
        public Nullable<bool> No_imprimir_albaran
        {
            get { return _no_imprimir_albaran; }
            set
            {
                if (_no_imprimir_albaran != value)
                {
                    _no_imprimir_albaran = value;
                    OnPropertyChanged("No_imprimir_albaran");
                }
            }
        }
        private Nullable<bool> _no_imprimir_albaran;
    
        [DataMember]
        public Nullable<bool> No_sincro_numeraciones_prioritaria
        {
            get { return _no_sincro_numeraciones_prioritaria; }
            set
            {
                if (_no_sincro_numeraciones_prioritaria != value)
                {
                    _no_sincro_numeraciones_prioritaria = value;
                    OnPropertyChanged("No_sincro_numeraciones_prioritaria");
                }
            }
        }
        private Nullable<bool> _no_sincro_numeraciones_prioritaria;
    
        /// <summary>
        /// Foreign key of the Centro reference. It has to stay consistent with the Centro
        /// navigation property, and this setter and FixupCentro each update the other.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_centro_habitual
        {
            get { return _fk_centro_habitual; }
            set
            {
                if (_fk_centro_habitual != value)
                {
                    // The key's value from before the change is recorded before anything else
                    // runs, so the tracker can report what the key was even if clearing Centro
                    // below re-enters this setter.
                    ChangeTracker.RecordOriginalValue("Fk_centro_habitual", _fk_centro_habitual);
                    // During deserialization the key and the reference arrive separately in the
                    // stream, so a mismatch is expected there and must not discard the reference.
                    if (!IsDeserializing)
                    {
                        // A key that no longer matches the attached Centro's Codigo drops the
                        // reference. For example, with Centro.Codigo 3 and a new value of 7,
                        // Centro becomes null. FixupCentro then sets this key to null through a
                        // nested call, and the assignment below puts 7 back.
                        if (Centro != null && Centro.Codigo != value)
                        {
                            Centro = null;
                        }
                    }
                    _fk_centro_habitual = value;
                    OnPropertyChanged("Fk_centro_habitual");
                }
            }
        }
        private Nullable<int> _fk_centro_habitual;
    
        /// <summary>
        /// Foreign key of the Seccione reference. It follows the same rules as Fk_centro_habitual,
        /// with Seccione and FixupSeccione in place of Centro and FixupCentro.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_seccion_habitual
        {
            get { return _fk_seccion_habitual; }
            set
            {
                if (_fk_seccion_habitual != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_seccion_habitual", _fk_seccion_habitual);
                    if (!IsDeserializing)
                    {
                        if (Seccione != null && Seccione.Codigo != value)
                        {
                            Seccione = null;
                        }
                    }
                    _fk_seccion_habitual = value;
                    OnPropertyChanged("Fk_seccion_habitual");
                }
            }
        }
        private Nullable<int> _fk_seccion_habitual;
    
        [DataMember]
        public string Centros_permitidos
        {
            get { return _centros_permitidos; }
            set
            {
                if (_centros_permitidos != value)
                {
                    _centros_permitidos = value;
                    OnPropertyChanged("Centros_permitidos");
                }
            }
        }
        private string _centros_permitidos;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Delivery note lines that belong to this series. Their fixup marks removed lines as
        /// deleted and wires them for cascade delete.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_liq_lin> Alb_liq_lin
        {
            get
            {
                // The collection is created the first time it is read and hooked to its fixup at
                // once, so additions made through the getter are always reconciled.
                if (_alb_liq_lin == null)
                {
                    _alb_liq_lin = new TrackableCollection<Alb_liq_lin>();
                    _alb_liq_lin.CollectionChanged += FixupAlb_liq_lin;
                }
                return _alb_liq_lin;
            }
            set
            {
                if (!ReferenceEquals(_alb_liq_lin, value))
                {
                    // Replacing the whole collection is only allowed while tracking is off,
                    // because swapping it would skip the per-item addition and removal records the
                    // fixup keeps.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The old collection's items stop listening for this entity's state changes,
                    // so they no longer cascade-delete with it after being detached.
                    if (_alb_liq_lin != null)
                    {
                        _alb_liq_lin.CollectionChanged -= FixupAlb_liq_lin;
                        foreach (var item in _alb_liq_lin)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _alb_liq_lin = value;
                    // Items already in the incoming collection are subscribed here because they
                    // were never passed through FixupAlb_liq_lin as new items.
                    if (_alb_liq_lin != null)
                    {
                        _alb_liq_lin.CollectionChanged += FixupAlb_liq_lin;
                        foreach (var item in _alb_liq_lin)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Alb_liq_lin");
                }
            }
        }
        private TrackableCollection<Alb_liq_lin> _alb_liq_lin;
    
        /// <summary>
        /// Templates tied to this series. Unlike the line collection, removing a template only
        /// unlinks it and records the removal; it is not marked deleted or wired for cascade
        /// delete.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Plantilla_alb_liq_per_sec_camp> Plantilla_alb_liq_per_sec_camp
        {
            get
            {
                if (_plantilla_alb_liq_per_sec_camp == null)
                {
                    _plantilla_alb_liq_per_sec_camp = new TrackableCollection<Plantilla_alb_liq_per_sec_camp>();
                    _plantilla_alb_liq_per_sec_camp.CollectionChanged += FixupPlantilla_alb_liq_per_sec_camp;
                }
                return _plantilla_alb_liq_per_sec_camp;
            }
            set
            {
                if (!ReferenceEquals(_plantilla_alb_liq_per_sec_camp, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // Only the CollectionChanged handler is moved here, because templates hold no
                    // cascade-delete subscription.
                    if (_plantilla_alb_liq_per_sec_camp != null)
                    {
                        _plantilla_alb_liq_per_sec_camp.CollectionChanged -= FixupPlantilla_alb_liq_per_sec_camp;
                    }
                    _plantilla_alb_liq_per_sec_camp = value;
                    if (_plantilla_alb_liq_per_sec_camp != null)
                    {
                        _plantilla_alb_liq_per_sec_camp.CollectionChanged += FixupPlantilla_alb_liq_per_sec_camp;
                    }
                    OnNavigationPropertyChanged("Plantilla_alb_liq_per_sec_camp");
                }
            }
        }
        private TrackableCollection<Plantilla_alb_liq_per_sec_camp> _plantilla_alb_liq_per_sec_camp;
    
        /// <summary>
        /// Delivery notes linked through their Series_albaranes_liq reference. Like the lines, they
        /// cascade-delete with this series and are marked deleted when removed.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_liq> Alb_liq
        {
            get
            {
                if (_alb_liq == null)
                {
                    _alb_liq = new TrackableCollection<Alb_liq>();
                    _alb_liq.CollectionChanged += FixupAlb_liq;
                }
                return _alb_liq;
            }
            set
            {
                if (!ReferenceEquals(_alb_liq, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_liq != null)
                    {
                        _alb_liq.CollectionChanged -= FixupAlb_liq;
                        foreach (var item in _alb_liq)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _alb_liq = value;
                    if (_alb_liq != null)
                    {
                        _alb_liq.CollectionChanged += FixupAlb_liq;
                        foreach (var item in _alb_liq)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Alb_liq");
                }
            }
        }
        private TrackableCollection<Alb_liq> _alb_liq;
    
        /// <summary>
        /// A second association to Alb_liq, kept in step with each note's Series_albaranes_liq1
        /// reference instead of Series_albaranes_liq. Removal only unlinks the note.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_liq> Alb_liq1
        {
            get
            {
                if (_alb_liq1 == null)
                {
                    _alb_liq1 = new TrackableCollection<Alb_liq>();
                    _alb_liq1.CollectionChanged += FixupAlb_liq1;
                }
                return _alb_liq1;
            }
            set
            {
                if (!ReferenceEquals(_alb_liq1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_liq1 != null)
                    {
                        _alb_liq1.CollectionChanged -= FixupAlb_liq1;
                    }
                    _alb_liq1 = value;
                    if (_alb_liq1 != null)
                    {
                        _alb_liq1.CollectionChanged += FixupAlb_liq1;
                    }
                    OnNavigationPropertyChanged("Alb_liq1");
                }
            }
        }
        private TrackableCollection<Alb_liq> _alb_liq1;
    
        /// <summary>
        /// Centro entities that point back through their Series_albaranes_liq reference. This is a
        /// separate association from the single Centro reference, which Centro keeps in its
        /// Series_albaranes_liq1 collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Centro> Centros
        {
            get
            {
                if (_centros == null)
                {
                    _centros = new TrackableCollection<Centro>();
                    _centros.CollectionChanged += FixupCentros;
                }
                return _centros;
            }
            set
            {
                if (!ReferenceEquals(_centros, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_centros != null)
                    {
                        _centros.CollectionChanged -= FixupCentros;
                    }
                    _centros = value;
                    if (_centros != null)
                    {
                        _centros.CollectionChanged += FixupCentros;
                    }
                    OnNavigationPropertyChanged("Centros");
                }
            }
        }
        private TrackableCollection<Centro> _centros;
    
        /// <summary>
        /// Centro reached through Fk_centro_habitual. Assigning it runs FixupCentro, which moves
        /// this series between the old and new centre's collections and copies the centre's Codigo
        /// into the foreign key.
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
                    // The previous value is kept so FixupCentro can remove this series from the
                    // old centre's collection and record it as the original value.
                    var previousValue = _centro;
                    _centro = value;
                    // The fixup runs after the field is assigned because it reads the new
                    // reference through the Centro property.
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;
    
        /// <summary>
        /// Seccione reached through Fk_seccion_habitual. It is kept in step through FixupSeccione
        /// in the same way as Centro.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Seccione Seccione
        {
            get { return _seccione; }
            set
            {
                if (!ReferenceEquals(_seccione, value))
                {
                    var previousValue = _seccione;
                    _seccione = value;
                    FixupSeccione(previousValue);
                    OnNavigationPropertyChanged("Seccione");
                }
            }
        }
        private Seccione _seccione;

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Called by every scalar setter. Added and Deleted states are left alone, so a new entity
        /// stays an insert and a deleted one stays a delete. Any other state becomes Modified.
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
            // This runs on every call, even when no one listens to the event, so PuedeCerrar turns
            // false after the first scalar change.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Navigation changes only notify listeners. They leave the entity state and PuedeCerrar as
        /// they are, because the related fixups record relationship changes on the tracker.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// The event is implemented explicitly, so listeners must subscribe through an
        /// INotifyPropertyChanged reference, as data binding does.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Created on first access. Both creating it and assigning a new one move the
        /// HandleObjectStateChanging subscription, so the delete reaction follows whichever tracker
        /// is current.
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
                // Unsubscribing from the old tracker stops a tracker that has been replaced from
                // clearing this entity's links.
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
        /// Every state change passes through here, but only a move to Deleted acts, stripping the
        /// entity of its relationships.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. The fixups and the
        /// foreign-key setters read it so they leave links as the serializer builds them.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Tracking is switched on only after the whole object has been read, so property
        /// assignments made by the serializer are not recorded as user changes.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Clears all five collections and both references. The collection fixups unlink children
        /// that still point to this entity, and nulling the references removes it from its parents'
        /// collections.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            this.Alb_liq_lin.Clear();
            this.Plantilla_alb_liq_per_sec_camp.Clear();
            this.Alb_liq.Clear();
            this.Alb_liq1.Clear();
            this.Centros.Clear();
            // Setting the reference to null runs FixupCentro, which also sets Fk_centro_habitual
            // to null because skipKeys is false on that path.
            this.Centro = null;
            this.Seccione = null;
        }

        #endregion
        #region Association Fixup
    
        /// <summary>
        /// Reconciles both sides after the Centro reference changes. With skipKeys true, a null
        /// Centro leaves Fk_centro_habitual untouched instead of clearing it.
        /// </summary>
        private void FixupCentro(Centro previousValue, bool skipKeys = false)
        {
            // During deserialization the parent's collection and this reference are both filled
            // from the stream, so adding here would link the pair twice.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check avoids a removal the old parent no longer needs, for example when
            // its own collection change triggered this reassignment.
            if (previousValue != null && previousValue.Series_albaranes_liq1.Contains(this))
            {
                previousValue.Series_albaranes_liq1.Remove(this);
            }
    
            // If the parent's collection handler assigns this same Centro back, the
            // ReferenceEquals guard in the Centro setter makes that a no-op.
            if (Centro != null)
            {
                Centro.Series_albaranes_liq1.Add(this);
                // Copying Codigo through the property setter makes it match the reference, so the
                // setter's mismatch check does not clear Centro again.
                Fk_centro_habitual = Centro.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_centro_habitual = null;
            }
    
            // Original values are only kept while tracking is on. Untracked entities carry no
            // change history.
            if (ChangeTracker.ChangeTrackingEnabled)
            {                //this will reset the original value if we've put it back to the original value from the database - it doesn't set it to null.
                if (ChangeTracker.OriginalValues.ContainsKey("Centro")
                    && ChangeTracker.OriginalValues["Centro"] == Centro)
                {
                    ChangeTracker.OriginalValues.Remove("Centro");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centro", previousValue);
                }
                // A newly attached centre that is not yet tracked starts tracking, so changes made
                // to it afterwards are recorded too.
                if (Centro != null && !Centro.ChangeTracker.ChangeTrackingEnabled)
                {
                    Centro.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Mirrors FixupCentro for the Seccione reference, keeping the section's
        /// Series_albaranes_liq collection and Fk_seccion_habitual in step.
        /// </summary>
        private void FixupSeccione(Seccione previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Series_albaranes_liq.Contains(this))
            {
                previousValue.Series_albaranes_liq.Remove(this);
            }
    
            if (Seccione != null)
            {
                Seccione.Series_albaranes_liq.Add(this);
                Fk_seccion_habitual = Seccione.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_seccion_habitual = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {                //this will reset the original value if we've put it back to the original value from the database - it doesn't set it to null.
                if (ChangeTracker.OriginalValues.ContainsKey("Seccione")
                    && ChangeTracker.OriginalValues["Seccione"] == Seccione)
                {
                    ChangeTracker.OriginalValues.Remove("Seccione");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Seccione", previousValue);
                }
                if (Seccione != null && !Seccione.ChangeTracker.ChangeTrackingEnabled)
                {
                    Seccione.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Runs on every change to Alb_liq_lin. New lines are pointed at this series, tracked and
        /// wired for cascade delete. Removed lines are unlinked, recorded and, unless still Added,
        /// marked deleted.
        /// </summary>
        private void FixupAlb_liq_lin(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_liq_lin item in e.NewItems)
                {
                    // Setting the child's back-reference keeps both sides consistent when a line
                    // is added only through this collection.
                    item.Series_albaranes_liq = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The addition is recorded against this parent's collection so the change
                        // set can insert or relate the line.
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_liq_lin", item);
                    }
                    // The subscription is made whether tracking is on or off, so a line added
                    // before tracking starts still reacts when this series is deleted.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_liq_lin item in e.OldItems)
                {
                    // A line may already point to another series by the time it leaves this
                    // collection, and in that case its new parent is kept.
                    if (ReferenceEquals(item.Series_albaranes_liq, this))
                    {
                        item.Series_albaranes_liq = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_liq_lin", item);
                        // A line that was never saved is simply dropped, while a stored line is
                        // marked for deletion, because it cannot exist without its series.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    // Unsubscribing here means a line that has been removed no longer
                    // cascade-deletes if this series is deleted later.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Like FixupAlb_liq_lin, but templates are never marked deleted or wired for cascade
        /// delete, so a removed template stays a valid, unlinked entity.
        /// </summary>
        private void FixupPlantilla_alb_liq_per_sec_camp(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Plantilla_alb_liq_per_sec_camp item in e.NewItems)
                {
                    item.Series_albaranes_liq = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Plantilla_alb_liq_per_sec_camp", item);
                    }
                }
            }
    
            // Removal only clears a back-reference that still points here and records the removal;
            // the template's own state is left as it is.
            if (e.OldItems != null)
            {
                foreach (Plantilla_alb_liq_per_sec_camp item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_albaranes_liq, this))
                    {
                        item.Series_albaranes_liq = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Plantilla_alb_liq_per_sec_camp", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles the Alb_liq collection by the same rules as lines: it sets back-references,
        /// records changes, marks stored notes deleted on removal and manages cascade-delete
        /// subscriptions.
        /// </summary>
        private void FixupAlb_liq(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_liq item in e.NewItems)
                {
                    item.Series_albaranes_liq = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_liq", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_liq item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_albaranes_liq, this))
                    {
                        item.Series_albaranes_liq = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_liq", item);
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Handles the second Alb_liq association. It only keeps Series_albaranes_liq1 in step and
        /// records changes, with no cascade delete or deletion marking.
        /// </summary>
        private void FixupAlb_liq1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_liq item in e.NewItems)
                {
                    // Only the second back-reference is set here, so a note's Series_albaranes_liq
                    // and Series_albaranes_liq1 can point to different series.
                    item.Series_albaranes_liq1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_liq1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_liq item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_albaranes_liq1, this))
                    {
                        item.Series_albaranes_liq1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_liq1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Keeps the Centros collection in step with each centre's Series_albaranes_liq reference
        /// and records additions and removals. Removed centres are unlinked, not deleted.
        /// </summary>
        private void FixupCentros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Centro item in e.NewItems)
                {
                    // This back-reference is separate from the Series_albaranes_liq1 collection
                    // used by FixupCentro, so one centre can take part in both associations.
                    item.Series_albaranes_liq = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Centros", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Centro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_albaranes_liq, this))
                    {
                        item.Series_albaranes_liq = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Centros", item);
                    }
                }
            }
        }

        #endregion
    }
}
