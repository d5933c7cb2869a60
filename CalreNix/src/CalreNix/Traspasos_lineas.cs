using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace CalreNix
{
    /// <summary>
    /// DataContract with IsReference=true makes the serializer write each object once and refer
    /// back to it. That lets this line and the collections on its related entities, which point
    /// back at it, round-trip without endless recursion. The KnownType list names the types held by
    /// the navigation properties below.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Traspaso))]
    [KnownType(typeof(Almacene))]
    [KnownType(typeof(Movimiento))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    public class Traspasos_lineas: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for a value that is serialized along with the key-mapped properties.
        /// </summary>
        private System.Nullable<System.DateTime> _Aux_fecha_caducidad;
        /// <summary>
        /// Unlike most properties below, this setter does not compare the old and new values.
        /// Assigning the same date again still raises PropertyChanged, moves an Unchanged entity to
        /// Modified and sets PuedeCerrar to false.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> Aux_fecha_caducidad
        {
            get { return _Aux_fecha_caducidad; }
            set
            {
                _Aux_fecha_caducidad = value;
                OnPropertyChanged("Aux_fecha_caducidad");
            }
        }
        /// <summary>
        /// Backing field for the second serialized date. It follows the same pattern as the one
        /// above.
        /// </summary>
        private System.Nullable<System.DateTime> _Aux_fecha_consumo_preferente;
        /// <summary>
        /// Like Aux_fecha_caducidad, this setter always calls OnPropertyChanged, even when the
        /// value is unchanged.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> Aux_fecha_consumo_preferente
        {
            get { return _Aux_fecha_consumo_preferente; }
            set
            {
                _Aux_fecha_consumo_preferente = value;
                OnPropertyChanged("Aux_fecha_consumo_preferente");
            }
        }
        /// <summary>
        /// True only until the first call to OnPropertyChanged, which sets it to false. Nothing in
        /// this class sets it back to true. It is not a DataMember. Deserialization assigns
        /// DataMember properties through setters that call OnPropertyChanged, so a deserialized
        /// line normally ends up with false.
        /// </summary>
        private bool _PuedeCerrar = true;
        /// <summary>
        /// Plain flag. Assigning it raises no event and does not touch the change tracker.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        #region Primitive Properties
    
        /// <summary>
        /// Key property. Assigning the same Guid does nothing. A different Guid is accepted only
        /// while tracking is off or the entity is in the Added state. For example, a loaded line
        /// that is tracked and Unchanged throws InvalidOperationException, while a new line marked
        /// Added can take a new Id.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property '" + "Id" + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        /// <summary>
        /// Foreign key paired with the Traspaso navigation property. The old key is handed to the
        /// change tracker before anything else changes.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_traspaso
        {
            get { return _fk_traspaso; }
            set
            {
                if (_fk_traspaso != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_traspaso", _fk_traspaso);
                    // While deserializing, the key and the navigation arrive separately, so the
                    // mismatch check is skipped to avoid clearing a navigation that is still being
                    // filled in.
                    if (!IsDeserializing)
                    {
                        // Clearing a navigation that no longer matches runs FixupTraspaso. That
                        // removes this line from the old Traspaso's collection and sets
                        // Fk_traspaso to null through this same setter. The outer assignment then
                        // stores the requested value. Example: key G1 with Traspaso.Id G1, set to
                        // G2, gives Traspaso null and Fk_traspaso G2.
                        if (Traspaso != null && Traspaso.Id != value)
                        {
                            Traspaso = null;
                        }
                    }
                    _fk_traspaso = value;
                    OnPropertyChanged("Fk_traspaso");
                }
            }
        }
        private Nullable<System.Guid> _fk_traspaso;
    
        /// <summary>
        /// Foreign key matched against Articulo.Codigo. The string comparison is ordinal and
        /// case-sensitive, so "a1" against a Codigo of "A1" clears the Articulo navigation.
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
    
        /// <summary>
        /// Source warehouse key, tied to the Almacene navigation property, not Almacene1.
        /// </summary>
        [DataMember]
        public string Fk_almacen
        {
            get { return _fk_almacen; }
            set
            {
                if (_fk_almacen != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_almacen", _fk_almacen);
                    if (!IsDeserializing)
                    {
                        if (Almacene != null && Almacene.Codigo != value)
                        {
                            Almacene = null;
                        }
                    }
                    _fk_almacen = value;
                    OnPropertyChanged("Fk_almacen");
                }
            }
        }
        private string _fk_almacen;
    
        /// <summary>
        /// Plain value with no navigation property, so no original value is recorded for it.
        /// </summary>
        [DataMember]
        public string Fk_lote
        {
            get { return _fk_lote; }
            set
            {
                if (_fk_lote != value)
                {
                    _fk_lote = value;
                    OnPropertyChanged("Fk_lote");
                }
            }
        }
        private string _fk_lote;
    
        /// <summary>
        /// Nullable decimal equality compares numeric value. Changing 1.0m to 1.00m raises no
        /// event, while null to 0 does.
        /// </summary>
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
        /// Nullable short. Null and 0 count as different values, so switching between them raises a
        /// change.
        /// </summary>
        [DataMember]
        public Nullable<short> Linea
        {
            get { return _linea; }
            set
            {
                if (_linea != value)
                {
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        private Nullable<short> _linea;
    
        /// <summary>
        /// Foreign key for the Movimiento navigation. It follows the same clear-on-mismatch rule as
        /// Fk_traspaso, comparing against Movimiento.Id.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_movimiento
        {
            get { return _fk_movimiento; }
            set
            {
                if (_fk_movimiento != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_movimiento", _fk_movimiento);
                    if (!IsDeserializing)
                    {
                        if (Movimiento != null && Movimiento.Id != value)
                        {
                            Movimiento = null;
                        }
                    }
                    _fk_movimiento = value;
                    OnPropertyChanged("Fk_movimiento");
                }
            }
        }
        private Nullable<System.Guid> _fk_movimiento;
    
        /// <summary>
        /// Destination warehouse key. It is paired with Almacene1, whose collection on the
        /// warehouse side is Traspasos_lineas1, not Traspasos_lineas.
        /// </summary>
        [DataMember]
        public string Fk_almacen_destino
        {
            get { return _fk_almacen_destino; }
            set
            {
                if (_fk_almacen_destino != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_almacen_destino", _fk_almacen_destino);
                    if (!IsDeserializing)
                    {
                        if (Almacene1 != null && Almacene1.Codigo != value)
                        {
                            Almacene1 = null;
                        }
                    }
                    _fk_almacen_destino = value;
                    OnPropertyChanged("Fk_almacen_destino");
                }
            }
        }
        private string _fk_almacen_destino;
    
        [DataMember]
        public string Lote_etiqueta
        {
            get { return _lote_etiqueta; }
            set
            {
                if (_lote_etiqueta != value)
                {
                    _lote_etiqueta = value;
                    OnPropertyChanged("Lote_etiqueta");
                }
            }
        }
        private string _lote_etiqueta;
    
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
        private Nullable<decimal> _peso_bruto;
    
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
        private Nullable<decimal> _peso_neto;
    
        /// <summary>
        /// Plain price value. Its setter changes no key or navigation.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Precio_origen
        {
            get { return _precio_origen; }
            set
            {
                if (_precio_origen != value)
                {
                    _precio_origen = value;
                    OnPropertyChanged("Precio_origen");
                }
            }
        }
        private Nullable<decimal> _precio_origen;
    
        [DataMember]
        public Nullable<decimal> Precio_destino
        {
            get { return _precio_destino; }
            set
            {
                if (_precio_destino != value)
                {
                    _precio_destino = value;
                    OnPropertyChanged("Precio_destino");
                }
            }
        }
        private Nullable<decimal> _precio_destino;
    
        [DataMember]
        public string Lote_destino
        {
            get { return _lote_destino; }
            set
            {
                if (_lote_destino != value)
                {
                    _lote_destino = value;
                    OnPropertyChanged("Lote_destino");
                }
            }
        }
        private string _lote_destino;
    
        [DataMember]
        public string Lote_etiqueta_destino
        {
            get { return _lote_etiqueta_destino; }
            set
            {
                if (_lote_etiqueta_destino != value)
                {
                    _lote_etiqueta_destino = value;
                    OnPropertyChanged("Lote_etiqueta_destino");
                }
            }
        }
        private string _lote_etiqueta_destino;
    
        /// <summary>
        /// Foreign key matched against Asientos_cuentas_contables.Codigo. A mismatch clears that
        /// navigation, which then removes this line from that entity's Traspasos_lineas.
        /// </summary>
        [DataMember]
        public string Fk_cc
        {
            get { return _fk_cc; }
            set
            {
                if (_fk_cc != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cc", _fk_cc);
                    if (!IsDeserializing)
                    {
                        if (Asientos_cuentas_contables != null && Asientos_cuentas_contables.Codigo != value)
                        {
                            Asientos_cuentas_contables = null;
                        }
                    }
                    _fk_cc = value;
                    OnPropertyChanged("Fk_cc");
                }
            }
        }
        private string _fk_cc;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Navigation setters compare references, not keys. A different instance with the same Id
        /// still counts as a change and runs the fixup. The previous value is captured first so the
        /// fixup can detach this line from it.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Traspaso Traspaso
        {
            get { return _traspaso; }
            set
            {
                if (!ReferenceEquals(_traspaso, value))
                {
                    var previousValue = _traspaso;
                    _traspaso = value;
                    FixupTraspaso(previousValue);
                    // Raises PropertyChanged only. The entity state changes through the foreign
                    // key setter that the fixup calls.
                    OnNavigationPropertyChanged("Traspaso");
                }
            }
        }
        private Traspaso _traspaso;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Almacene Almacene
        {
            get { return _almacene; }
            set
            {
                if (!ReferenceEquals(_almacene, value))
                {
                    var previousValue = _almacene;
                    _almacene = value;
                    FixupAlmacene(previousValue);
                    OnNavigationPropertyChanged("Almacene");
                }
            }
        }
        private Almacene _almacene;
    
        /// <summary>
        /// Second reference to an Almacene, kept in step with Fk_almacen_destino. Mixing it up with
        /// Almacene would move the line between the wrong warehouse collections.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Almacene Almacene1
        {
            get { return _almacene1; }
            set
            {
                if (!ReferenceEquals(_almacene1, value))
                {
                    var previousValue = _almacene1;
                    _almacene1 = value;
                    FixupAlmacene1(previousValue);
                    OnNavigationPropertyChanged("Almacene1");
                }
            }
        }
        private Almacene _almacene1;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Movimiento Movimiento
        {
            get { return _movimiento; }
            set
            {
                if (!ReferenceEquals(_movimiento, value))
                {
                    var previousValue = _movimiento;
                    _movimiento = value;
                    FixupMovimiento(previousValue);
                    OnNavigationPropertyChanged("Movimiento");
                }
            }
        }
        private Movimiento _movimiento;
    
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
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables
        {
            get { return _asientos_cuentas_contables; }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables, value))
                {
                    var previousValue = _asientos_cuentas_contables;
                    _asientos_cuentas_contables = value;
                    FixupAsientos_cuentas_contables(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables;
        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Called by every primitive setter. Added and Deleted states are kept; any other state
        /// becomes Modified. Listeners are notified next, and PuedeCerrar is cleared last, even
        /// when no listener is attached.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // This check does not look at ChangeTrackingEnabled, so a change made with tracking
            // off still marks an Unchanged entity as Modified.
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
        /// Navigation changes only notify listeners. They neither change the state nor clear
        /// PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation. Subscribers must go through an INotifyPropertyChanged
        /// reference, as data-binding code does.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Created on first read, so callers never see null here. The new tracker gets this
        /// entity's state-change handler at creation.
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
            // The handler is detached from the old tracker before the swap. Otherwise a tracker
            // that has been replaced could still clear this entity's navigation properties when it
            // moves to Deleted. Assigning null is allowed, and the next read creates a fresh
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
        /// Only a move to Deleted matters here. It detaches the line from every related entity.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True between the OnDeserializing and OnDeserialized callbacks. Setters and fixups check
        /// it to skip relationship fixup.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Runs before any DataMember is assigned, so every setter called during deserialization
        /// already sees IsDeserializing as true.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Runs after all members are assigned. It turns change tracking on, so from then on the
        /// key rules in the Id setter and the original-value recording in the fixups apply.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Only the principal's move to Deleted cascades. Other state changes on the sender
            // leave this line alone.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        /// <summary>
        /// Each assignment runs the matching fixup. That removes this line from the related
        /// collection and, because skipKeys is false, sets the related foreign key to null through
        /// its setter.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Traspaso = null;
            Almacene = null;
            Almacene1 = null;
            Movimiento = null;
            Articulo = null;
            Asientos_cuentas_contables = null;
        }

        /// <summary>
        /// Keeps Traspaso, Fk_traspaso and Traspaso.Traspasos_lineas consistent after the
        /// navigation changes. With skipKeys true, a null navigation leaves Fk_traspaso unchanged.
        /// The calls in this class all use the default false.
        /// </summary>
        private void FixupTraspaso(Traspaso previousValue, bool skipKeys = false)
        {
            // During deserialization the collections and keys come from the stream, so no fixup is
            // done.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Traspasos_lineas.Contains(this))
            {
                previousValue.Traspasos_lineas.Remove(this);
            }
    
            // Add is called with no Contains check. The new key is set through the property, and
            // because it equals Traspaso.Id, the setter's mismatch check does not clear the
            // navigation again.
            if (Traspaso != null)
            {
                Traspaso.Traspasos_lineas.Add(this);
                Fk_traspaso = Traspaso.Id;
            }
            else if(!skipKeys)
            {
                Fk_traspaso = null;
            }
    
            // If the navigation is set back to the value already recorded as original, that entry
            // is dropped, because nothing has changed. For example, A to B records A, and B back
            // to A removes the entry. Any other change records the previous value.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Traspaso")
                    && (ChangeTracker.OriginalValues["Traspaso"] == (object)Traspaso))
                {
                    ChangeTracker.OriginalValues.Remove("Traspaso");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Traspaso", previousValue);
                }
                // A related entity reached through this navigation is made to track changes too,
                // so edits on either side are recorded.
                if (Traspaso != null && !Traspaso.ChangeTracker.ChangeTrackingEnabled)
                {
                    Traspaso.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupTraspaso, applied to the source warehouse. It uses
        /// Almacene.Traspasos_lineas, and Fk_almacen takes Almacene.Codigo.
        /// </summary>
        private void FixupAlmacene(Almacene previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Traspasos_lineas.Contains(this))
            {
                previousValue.Traspasos_lineas.Remove(this);
            }
    
            if (Almacene != null)
            {
                Almacene.Traspasos_lineas.Add(this);
                Fk_almacen = Almacene.Codigo;
            }
            else if(!skipKeys)
            {
                Fk_almacen = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene")
                    && (ChangeTracker.OriginalValues["Almacene"] == (object)Almacene))
                {
                    ChangeTracker.OriginalValues.Remove("Almacene");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Almacene", previousValue);
                }
                if (Almacene != null && !Almacene.ChangeTracker.ChangeTrackingEnabled)
                {
                    Almacene.StartTracking();
                }
            }
        }

        /// <summary>
        /// Destination warehouse fixup. It works on Traspasos_lineas1 and Fk_almacen_destino, so
        /// one Almacene can hold this line in both collections when it is both source and
        /// destination.
        /// </summary>
        private void FixupAlmacene1(Almacene previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Traspasos_lineas1.Contains(this))
            {
                previousValue.Traspasos_lineas1.Remove(this);
            }
    
            if (Almacene1 != null)
            {
                Almacene1.Traspasos_lineas1.Add(this);
                Fk_almacen_destino = Almacene1.Codigo;
            }
            else if(!skipKeys)
            {
                Fk_almacen_destino = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene1")
                    && (ChangeTracker.OriginalValues["Almacene1"] == (object)Almacene1))
                {
                    ChangeTracker.OriginalValues.Remove("Almacene1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Almacene1", previousValue);
                }
                if (Almacene1 != null && !Almacene1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Almacene1.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same pattern for Movimiento. Fk_movimiento takes Movimiento.Id, and the line moves
        /// between Movimiento.Traspasos_lineas collections.
        /// </summary>
        private void FixupMovimiento(Movimiento previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Traspasos_lineas.Contains(this))
            {
                previousValue.Traspasos_lineas.Remove(this);
            }
    
            if (Movimiento != null)
            {
                Movimiento.Traspasos_lineas.Add(this);
                Fk_movimiento = Movimiento.Id;
            }
            else if(!skipKeys)
            {
                Fk_movimiento = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Movimiento")
                    && (ChangeTracker.OriginalValues["Movimiento"] == (object)Movimiento))
                {
                    ChangeTracker.OriginalValues.Remove("Movimiento");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Movimiento", previousValue);
                }
                if (Movimiento != null && !Movimiento.ChangeTracker.ChangeTrackingEnabled)
                {
                    Movimiento.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same pattern for Articulo. Fk_articulo takes Articulo.Codigo.
        /// </summary>
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Traspasos_lineas.Contains(this))
            {
                previousValue.Traspasos_lineas.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Traspasos_lineas.Add(this);
                Fk_articulo = Articulo.Codigo;
            }
            else if(!skipKeys)
            {
                Fk_articulo = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && (ChangeTracker.OriginalValues["Articulo"] == (object)Articulo))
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
        /// Same pattern for Asientos_cuentas_contables. Fk_cc takes its Codigo, and the original
        /// value is recorded under the navigation's own name.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Traspasos_lineas.Contains(this))
            {
                previousValue.Traspasos_lineas.Remove(this);
            }

            if (Asientos_cuentas_contables != null)
            {
                Asientos_cuentas_contables.Traspasos_lineas.Add(this);
                Fk_cc = Asientos_cuentas_contables.Codigo;
            }
            else if(!skipKeys)
            {
                Fk_cc = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables")
                    && (ChangeTracker.OriginalValues["Asientos_cuentas_contables"] == (object)Asientos_cuentas_contables))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables", previousValue);
                }
                if (Asientos_cuentas_contables != null && !Asientos_cuentas_contables.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables.StartTracking();
                }
            }
        }

        #endregion
    }
}
