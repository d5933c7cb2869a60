/*
 * Defines a self-tracking line entity that links to one header, two articles and two units, and
 * keeps foreign-key values, navigation references and the related objects' back-collections in
 * step with each other. Scalar setters report changes through OnPropertyChanged, which also marks
 * the tracker Modified and clears PuedeCerrar. Each navigation setter swaps the reference and
 * passes the previous value to a Fixup method. That method moves this line between the related
 * collections, copies the related key into the foreign-key property and updates the tracker's
 * original values. Setting a foreign key directly drops any navigation reference whose key no
 * longer matches, and IsDeserializing turns all of this off while a serialized graph is being
 * rebuilt.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;



    /// <summary>
    /// IsReference = true makes data-contract serialization keep object identity, so the cycle line
    /// → header → header's collection → line survives a round trip. The KnownType list admits the
    /// three related entity types inside the graph.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Escandallo_cabecera))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Unidade))]
    [Serializable()]
    public class Escandallo_linea : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Starts true and becomes false after every change reported through OnPropertyChanged.
        /// Only this public setter can make it true again. It has no DataMember attribute, so
        /// data-contract serialization leaves it out.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }

        }
        [DataMember]
        public global::System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                // Assigning the same Guid is a no-op and never throws. Once tracking is enabled,
                // the key may change only while the entity is in the Added state; otherwise the
                // setter throws before storing anything or raising a notification.
                if (_id != value)
                {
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

        [DataMember]
        public global::System.Guid Fk_escandallo_cabecera
        {
            get
            {
                return _fk_escandallo_cabecera;
            }
            set
            {
                if (_fk_escandallo_cabecera != value)
                {
                    // The old key is handed to the tracker first, so it is captured before the
                    // reference below can be cleared.
                    ChangeTracker.RecordOriginalValue("Fk_escandallo_cabecera", _fk_escandallo_cabecera);
                    if (!IsDeserializing)
                    {
                        // Example: the line belongs to header A and the key is set to B's Id. A no
                        // longer matches, so the reference is set to null, and through
                        // FixupEscandallo_cabecera this removes the line from A's Escandallo_linea
                        // collection. Only then is the new key stored. Header B is not looked up,
                        // so the reference stays null until it is assigned.
                        if (Escandallo_cabecera != null && Escandallo_cabecera.Id != value)
                        {
                            Escandallo_cabecera = null;
                        }
                    }
                    _fk_escandallo_cabecera = value;
                    OnPropertyChanged("Fk_escandallo_cabecera");
                }
            }
        }
        private global::System.Guid _fk_escandallo_cabecera;

        [DataMember]
        public string Fk_articulo_inferior
        {
            get
            {
                return _fk_articulo_inferior;
            }
            set
            {
                if (_fk_articulo_inferior != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo_inferior", _fk_articulo_inferior);
                    if (!IsDeserializing)
                    {
                        // Uses an ordinal string comparison against Articulo.Codigo. As with the
                        // header, the article reference is dropped, not replaced, and
                        // FixupArticulo leaves the key alone when the reference becomes null.
                        if (Articulo != null && Articulo.Codigo != value)
                        {
                            Articulo = null;
                        }
                    }
                    _fk_articulo_inferior = value;
                    OnPropertyChanged("Fk_articulo_inferior");
                }
            }
        }
        private string _fk_articulo_inferior;

        [DataMember]
        public Nullable<decimal> Cantidad
        {
            get
            {
                return _cantidad;
            }
            set
            {
                // This is a lifted Nullable<decimal> comparison: null to null counts as unchanged
                // and raises nothing, while null to 0 counts as a change.
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private Nullable<decimal> _cantidad;

        [DataMember]
        public Nullable<short> Orden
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
                    OnPropertyChanged("Orden");
                }
            }
        }
        private Nullable<short> _orden;

        [DataMember]
        public string Observaciones_linea
        {
            get
            {
                return _observaciones_linea;
            }
            set
            {
                if (_observaciones_linea != value)
                {
                    _observaciones_linea = value;
                    OnPropertyChanged("Observaciones_linea");
                }
            }
        }
        private string _observaciones_linea;

        [DataMember]
        public byte Redondeo
        {
            get
            {
                return _redondeo;
            }
            set
            {
                if (_redondeo != value)
                {
                    _redondeo = value;
                    OnPropertyChanged("Redondeo");
                }
            }
        }
        private byte _redondeo;

        [DataMember]
        public Nullable<global::System.DateTime> fecha_modificacion
        {
            get
            {
                return _fecha_modificacion;
            }
            set
            {
                // Nothing in this class writes this value or usuario_modificacion. A caller that
                // stamps them triggers the same Modified transition and PuedeCerrar reset as any
                // other scalar.
                if (_fecha_modificacion != value)
                {
                    _fecha_modificacion = value;
                    OnPropertyChanged("fecha_modificacion");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_modificacion;

        [DataMember]
        public string usuario_modificacion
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
                    OnPropertyChanged("usuario_modificacion");
                }
            }
        }
        private string _usuario_modificacion;

        [DataMember]
        public Nullable<decimal> Precio_optimo
        {
            get
            {
                return _precio_optimo;
            }
            set
            {
                if (_precio_optimo != value)
                {
                    _precio_optimo = value;
                    OnPropertyChanged("Precio_optimo");
                }
            }
        }
        private Nullable<decimal> _precio_optimo;

        [DataMember]
        public bool No_usar_en_ops_si_ficha_tecnica
        {
            get
            {
                return _no_usar_en_ops_si_ficha_tecnica;
            }
            set
            {
                if (_no_usar_en_ops_si_ficha_tecnica != value)
                {
                    _no_usar_en_ops_si_ficha_tecnica = value;
                    OnPropertyChanged("No_usar_en_ops_si_ficha_tecnica");
                }
            }
        }
        private bool _no_usar_en_ops_si_ficha_tecnica;

        [DataMember]
        public byte Tipo_valor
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
                    OnPropertyChanged("Tipo_valor");
                }
            }
        }
        private byte _tipo_valor;

        [DataMember]
        public Nullable<decimal> Grado
        {
            get
            {
                return _grado;
            }
            set
            {
                if (_grado != value)
                {
                    _grado = value;
                    OnPropertyChanged("Grado");
                }
            }
        }
        private Nullable<decimal> _grado;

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

        [DataMember]
        public string Fk_articulo_cambio
        {
            get
            {
                return _fk_articulo_cambio;
            }
            set
            {
                if (_fk_articulo_cambio != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo_cambio", _fk_articulo_cambio);
                    if (!IsDeserializing)
                    {
                        // Unlike the two keys above, clearing Articulo1 here re-enters this
                        // setter, because FixupArticulo1 runs with skipKeys false and writes null
                        // to Fk_articulo_cambio. Trace with old key "A" and new value "B":
                        // Articulo1 becomes null, the nested call stores null and raises a
                        // notification, then this outer call stores "B" and raises another. The
                        // key ends as "B".
                        if (Articulo1 != null && Articulo1.Codigo != value)
                        {
                            Articulo1 = null;
                        }
                    }
                    _fk_articulo_cambio = value;
                    OnPropertyChanged("Fk_articulo_cambio");
                }
            }
        }
        private string _fk_articulo_cambio;

        [DataMember]
        public Nullable<decimal> Cantidad_base
        {
            get
            {
                return _cantidad_base;
            }
            set
            {
                if (_cantidad_base != value)
                {
                    _cantidad_base = value;
                    OnPropertyChanged("Cantidad_base");
                }
            }
        }
        private Nullable<decimal> _cantidad_base;

        [DataMember]
        public Nullable<short> Fk_unidad_cantidad
        {
            get
            {
                return _fk_unidad_cantidad;
            }
            set
            {
                if (_fk_unidad_cantidad != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_unidad_cantidad", _fk_unidad_cantidad);
                    if (!IsDeserializing)
                    {
                        // This follows the same re-entrant path as Fk_articulo_cambio. Clearing
                        // Unidade makes FixupUnidade write null into this key before this setter
                        // stores the new value, so two notifications are raised.
                        if (Unidade != null && Unidade.Codigo != value)
                        {
                            Unidade = null;
                        }
                    }
                    _fk_unidad_cantidad = value;
                    OnPropertyChanged("Fk_unidad_cantidad");
                }
            }
        }
        private Nullable<short> _fk_unidad_cantidad;

        [DataMember]
        public Nullable<short> Fk_unidad_cantidad_base
        {
            get
            {
                return _fk_unidad_cantidad_base;
            }
            set
            {
                if (_fk_unidad_cantidad_base != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_unidad_cantidad_base", _fk_unidad_cantidad_base);
                    if (!IsDeserializing)
                    {
                        // Same re-entrant sequence through FixupUnidade1: the key is first nulled
                        // by the fixup, then overwritten with the new value.
                        if (Unidade1 != null && Unidade1.Codigo != value)
                        {
                            Unidade1 = null;
                        }
                    }
                    _fk_unidad_cantidad_base = value;
                    OnPropertyChanged("Fk_unidad_cantidad_base");
                }
            }
        }
        private Nullable<short> _fk_unidad_cantidad_base;

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnoreAttribute]
        public Escandallo_cabecera Escandallo_cabecera
        {
            get
            {
                return _escandallo_cabecera;
            }
            set
            {
                // The check compares references, not keys. Assigning a different instance that
                // carries the same key still runs the fixup, and assigning the same instance does
                // nothing.
                if (!ReferenceEquals(_escandallo_cabecera, value))
                {
                    var previousValue = _escandallo_cabecera;
                    // The field must be written before the fixup runs. The Fixup methods read the
                    // property to find the new target and receive only the old one as a parameter.
                    _escandallo_cabecera = value;
                    FixupEscandallo_cabecera(previousValue);
                    // This notification bypasses OnPropertyChanged, so it neither marks the entity
                    // Modified nor clears PuedeCerrar. Those effects come only from a key write
                    // that the fixup performs when the key actually changes.
                    OnNavigationPropertyChanged("Escandallo_cabecera");
                }
            }
        }
        private Escandallo_cabecera _escandallo_cabecera;

        /// <summary>
        /// Paired with Fk_articulo_inferior and the article's Escandallo_linea collection.
        /// Articulo1 below has the same type but uses the separate Escandallo_linea1 collection and
        /// Fk_articulo_cambio.
        /// </summary>
        [DataMember]
        [XmlIgnoreAttribute]
        public Articulo Articulo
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
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;

        [DataMember]
        [XmlIgnoreAttribute]
        public Articulo Articulo1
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
                    OnNavigationPropertyChanged("Articulo1");
                }
            }
        }
        private Articulo _articulo1;

        /// <summary>
        /// Paired with Fk_unidad_cantidad and Escandallo_linea. Unidade1 pairs with
        /// Fk_unidad_cantidad_base and Escandallo_linea1.
        /// </summary>
        [DataMember]
        [XmlIgnoreAttribute]
        public Unidade Unidade
        {
            get
            {
                return _unidade;
            }
            set
            {
                if (!ReferenceEquals(_unidade, value))
                {
                    var previousValue = _unidade;
                    _unidade = value;
                    FixupUnidade(previousValue);
                    OnNavigationPropertyChanged("Unidade");
                }
            }
        }
        private Unidade _unidade;

        [DataMember]
        [XmlIgnoreAttribute]
        public Unidade Unidade1
        {
            get
            {
                return _unidade1;
            }
            set
            {
                if (!ReferenceEquals(_unidade1, value))
                {
                    var previousValue = _unidade1;
                    _unidade1 = value;
                    FixupUnidade1(previousValue);
                    OnNavigationPropertyChanged("Unidade1");
                }
            }
        }
        private Unidade _unidade1;

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Any state other than Added or Deleted becomes Modified, so a new entity is still treated
        /// as an insert and a deleted one as a delete. The state is written before subscribers run,
        /// so handlers already see Modified. Nothing here checks IsDeserializing.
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
            // Reset after every reported scalar change, including key writes that the Fixup
            // methods make.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Only notifies: the tracker state and PuedeCerrar are left untouched.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so handlers can be attached only through an
        /// INotifyPropertyChanged reference, as data binding does.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        [XmlIgnoreAttribute]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily and subscribed on first access, so the setters and Fixup methods
                // above, which read ChangeTracker, always get a tracker wired to
                // HandleObjectStateChanging.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribing from the replaced tracker stops it from clearing this entity's
                // references later. Assigning null leaves the field empty until the next get
                // creates a fresh tracker.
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
        /// Moving to Deleted sets every navigation reference to null, and the Fixup methods then
        /// remove this line from the related collections. As a result, Fk_articulo_cambio and both
        /// unit keys become null, while Fk_escandallo_cabecera and Fk_articulo_inferior keep their
        /// values.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the two serialization callbacks below. While it is set, foreign-key
        /// setters leave navigation references alone and every Fixup method returns immediately.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [global::System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on after every deserialization. A received entity therefore
            // starts recording changes and rejects Id edits unless it arrives in the Added state.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Meant to be attached to another object's state-changing event. When that object turns
        /// Deleted, this line is marked deleted too through MarkAsDeleted.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Virtual, so a derived class can clear extra references. Each assignment goes through its
        /// property setter, so every fixup detaches this line from the matching collection.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Escandallo_cabecera = null;
            Articulo = null;
            Articulo1 = null;
            Unidade = null;
            Unidade1 = null;
        }

        private void FixupEscandallo_cabecera(Escandallo_cabecera previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The Contains guard means a line that is already absent from the old collection is
            // not removed a second time.
            if (previousValue != null && previousValue.Escandallo_linea.Contains(this))
            {
                previousValue.Escandallo_linea.Remove(this);
            }

            if (Escandallo_cabecera != null)
            {
                // Adds the line to the new header's collection, then copies the header's Id into
                // the key. The key setter finds the reference already matching and so does not
                // clear it. There is no else branch, so clearing the reference leaves
                // Fk_escandallo_cabecera at its last value.
                Escandallo_cabecera.Escandallo_linea.Add(this);
                Fk_escandallo_cabecera = Escandallo_cabecera.Id;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the stored original equals the new reference, the line has returned to where
                // it started, so the entry is removed instead of recorded. Example: moving from
                // header A to B records A; if A was stored under this key, moving back to A finds
                // it equal to the current reference and deletes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Escandallo_cabecera")
                    && (ChangeTracker.OriginalValues["Escandallo_cabecera"] == Escandallo_cabecera))
                {
                    ChangeTracker.OriginalValues.Remove("Escandallo_cabecera");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Escandallo_cabecera", previousValue);
                }
                // StartTracking is called on a newly attached header whose tracking is off, so
                // edits made to it afterwards are recorded as well.
                if (Escandallo_cabecera != null && !Escandallo_cabecera.ChangeTracker.ChangeTrackingEnabled)
                {
                    Escandallo_cabecera.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupEscandallo_cabecera, using the article's Escandallo_linea and Codigo.
        /// Again, a null reference leaves Fk_articulo_inferior unchanged.
        /// </summary>
        private void FixupArticulo(Articulo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Escandallo_linea.Contains(this))
            {
                previousValue.Escandallo_linea.Remove(this);
            }

            if (Articulo != null)
            {
                Articulo.Escandallo_linea.Add(this);
                Fk_articulo_inferior = Articulo.Codigo;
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
        /// skipKeys lets a caller detach the reference without nulling Fk_articulo_cambio. The
        /// navigation setter passes only previousValue, so in that path the key is cleared.
        /// </summary>
        private void FixupArticulo1(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Escandallo_linea1.Contains(this))
            {
                previousValue.Escandallo_linea1.Remove(this);
            }

            // Uses Escandallo_linea1 rather than Escandallo_linea, so an article can hold this
            // line in both collections when it is referenced as both Articulo and Articulo1.
            if (Articulo1 != null)
            {
                Articulo1.Escandallo_linea1.Add(this);
                Fk_articulo_cambio = Articulo1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo_cambio = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo1")
                    && (ChangeTracker.OriginalValues["Articulo1"] == Articulo1))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo1", previousValue);
                }
                if (Articulo1 != null && !Articulo1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo1.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same pattern for the quantity unit. Without skipKeys, detaching writes null into
        /// Fk_unidad_cantidad, which re-enters its setter and raises a notification.
        /// </summary>
        private void FixupUnidade(Unidade previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Escandallo_linea.Contains(this))
            {
                previousValue.Escandallo_linea.Remove(this);
            }

            if (Unidade != null)
            {
                Unidade.Escandallo_linea.Add(this);
                Fk_unidad_cantidad = Unidade.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_unidad_cantidad = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Unidade")
                    && (ChangeTracker.OriginalValues["Unidade"] == Unidade))
                {
                    ChangeTracker.OriginalValues.Remove("Unidade");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Unidade", previousValue);
                }
                if (Unidade != null && !Unidade.ChangeTracker.ChangeTrackingEnabled)
                {
                    Unidade.StartTracking();
                }
            }
        }

        /// <summary>
        /// Mirrors FixupUnidade for the base-quantity unit through Escandallo_linea1 and
        /// Fk_unidad_cantidad_base.
        /// </summary>
        private void FixupUnidade1(Unidade previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Escandallo_linea1.Contains(this))
            {
                previousValue.Escandallo_linea1.Remove(this);
            }

            if (Unidade1 != null)
            {
                Unidade1.Escandallo_linea1.Add(this);
                Fk_unidad_cantidad_base = Unidade1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_unidad_cantidad_base = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Unidade1")
                    && (ChangeTracker.OriginalValues["Unidade1"] == Unidade1))
                {
                    ChangeTracker.OriginalValues.Remove("Unidade1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Unidade1", previousValue);
                }
                if (Unidade1 != null && !Unidade1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Unidade1.StartTracking();
                }
            }
        }

        #endregion

    }
}
