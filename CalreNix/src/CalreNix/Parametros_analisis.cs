/*
 * Holds one analysis parameter's scalar values, its links to child rows in fourteen collections
 * and one Unidade reference, and the change tracker that records edits to all of them. Scalar
 * setters compare the old and new values, and on a real change they go through OnPropertyChanged,
 * which updates the tracked state, raises PropertyChanged and clears PuedeCerrar. Adding or
 * removing a child row raises CollectionChanged on a collection that its getter creates lazily.
 * The matching Fixup handler then sets the row's back-reference, records the change and attaches
 * or detaches the row's cascade-delete hook. When the tracker reports a move to Deleted,
 * ClearNavigationProperties empties every link. Between the serializer's OnDeserializing and
 * OnDeserialized callbacks the fixups are skipped, and tracking is switched on at the end.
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
    /// Self-tracking analysis parameter. IsReference keeps shared rows, and each child's reference
    /// back to this parameter, as single objects when the graph is serialized. The KnownType list
    /// names the related row types that may appear in that graph. Scalar edits mark the object
    /// Modified and clear PuedeCerrar. Edits to the collections and to Unidade are kept consistent
    /// on both ends by the Fixup handlers.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Alb_liq_lin_param))]
    [KnownType(typeof(Plantilla_precios_liquidacion))]
    [KnownType(typeof(Liq_plantillas_lineas))]
    [KnownType(typeof(Plantilla_actualizacion_parametro))]
    [KnownType(typeof(Liquidaciones_parametros))]
    [KnownType(typeof(Liquidaciones_lineas_param))]
    [KnownType(typeof(Plantillas_calidad_lineas))]
    [KnownType(typeof(Calidad_lineas))]
    [KnownType(typeof(Param_analisis_seccion))]
    [KnownType(typeof(Unidade))]
    [KnownType(typeof(Plantillas_hom_lineas))]
    [KnownType(typeof(Param_analisis_opciones))]
    [KnownType(typeof(Param_analisi_automatismos))]
    public partial class Parametros_analisis : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Key backing field. The Codigo setter refuses to change it while the object is tracked,
        /// unless the object is still in the Added state.
        /// </summary>
        private int _codigo;
        private string _descripcion;
        /// <summary>
        /// A plain byte, so it defaults to 0 and can never be null, unlike _tipo_parametro and
        /// _num_decimales.
        /// </summary>
        private byte _tipo_valor;
        private string _observaciones;
        /// <summary>
        /// Both bounds are nullable, so null means no value was given, and the setters treat null
        /// as a different value from 0.
        /// </summary>
        private Nullable<decimal> _valor_max;
        private Nullable<decimal> _valor_min;
        private bool _bloqueado;
        /// <summary>
        /// The Bloqueo setter compares this array by reference, not by content.
        /// </summary>
        private byte[] _bloqueo;
        /// <summary>
        /// Kept in step with _unidade. FixupUnidade writes the unit's Codigo here, and the
        /// Fk_unidad setter drops the reference when the codes stop matching.
        /// </summary>
        private Nullable<short> _fk_unidad;
        private Nullable<byte> _num_decimales;
        private string _valor_por_defecto;
        private Nullable<byte> _tipo_parametro;
        /// <summary>
        /// A string key with no matching navigation property in this class, so changing it touches
        /// no reference and no collection.
        /// </summary>
        private string _fk_grupo;
        private string _especificacion;
        private Nullable<bool> _param_fijo_legislacion;
        private string _texto_no_conformidad;
        private string _texto_conformidad;
        private Nullable<bool> _no_imp_variedad_pri;
        private string _ref_legislativa;
        private Nullable<int> _visualizacion;
        /// <summary>
        /// Each collection field stays null until its getter first runs, or until a whole
        /// collection is assigned while tracking is off. In both cases the fixup handler is
        /// attached to the collection that ends up stored.
        /// </summary>
        private TrackableCollection<Alb_liq_lin_param> _alb_liq_lin_param;
        private TrackableCollection<Plantilla_precios_liquidacion> _plantilla_precios_liquidacion;
        private TrackableCollection<Liq_plantillas_lineas> _liq_plantillas_lineas;
        /// <summary>
        /// Same row type as _liq_plantillas_lineas, but its fixup works on the rows'
        /// Parametros_analisis1 link instead of Parametros_analisis.
        /// </summary>
        private TrackableCollection<Liq_plantillas_lineas> _liq_plantillas_lineas1;
        private TrackableCollection<Plantilla_actualizacion_parametro> _plantilla_actualizacion_parametro;
        private TrackableCollection<Liquidaciones_parametros> _liquidaciones_parametros;
        private TrackableCollection<Liquidaciones_lineas_param> _liquidaciones_lineas_param;
        private TrackableCollection<Plantillas_calidad_lineas> _plantillas_calidad_lineas;
        private TrackableCollection<Calidad_lineas> _calidad_lineas;
        private TrackableCollection<Param_analisis_seccion> _param_analisis_seccion;
        /// <summary>
        /// The single reference on this side of the unit relation. It is meant to be set through
        /// the Unidade property, so that FixupUnidade runs and the key follows.
        /// </summary>
        private Unidade _unidade;
        private TrackableCollection<Plantillas_hom_lineas> _plantillas_hom_lineas;
        private TrackableCollection<Param_analisis_opciones> _param_analisis_opciones;
        private TrackableCollection<Param_analisi_automatismos> _param_analisi_automatismos;
        /// <summary>
        /// Same row type as _param_analisi_automatismos, paired with the rows' Parametros_analisis1
        /// link.
        /// </summary>
        private TrackableCollection<Param_analisi_automatismos> _param_analisi_automatismos1;
        /// <summary>
        /// Created on first read of ChangeTracker. OnPropertyChanged reads that property, so the
        /// first real scalar change creates a tracker if none exists yet.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        private bool _PuedeCerrar = true;

        /// <summary>
        /// Nothing is allocated here. The collections and the tracker appear when their properties
        /// are first read, so building a parameter raises no events and records nothing.
        /// </summary>
        public Parametros_analisis()
        {
        }

        /// <summary>
        /// Starts true and turns false on the first scalar property change; navigation changes
        /// leave it alone. It is not a data member. Deserializing a record with any non-default
        /// scalar runs the DataMember setters and clears it, so a received copy reads false in that
        /// case.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            // The setter writes the field directly, so resetting the flag raises no
            // PropertyChanged and leaves the tracked state alone.
            set { _PuedeCerrar = value; }
        }

        /// <summary>
        /// Part of the key. Even the comparison path reads ChangeTracker when the value differs,
        /// which creates a tracker on an object that had none.
        /// </summary>
        [DataMember]
        public int Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    // The guard runs only when the value actually differs, so reassigning the same
                    // Codigo to a tracked object is allowed.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // Example: a tracked parameter in the Modified state with Codigo 3 throws
                        // when set to 4, and the field keeps 3. The same object with tracking off
                        // accepts 4, and so does one still in the Added state.
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    // In the Added state OnPropertyChanged keeps the state at Added, so a new
                    // parameter can have its key set without becoming Modified.
                    OnPropertyChanged("Codigo");
                }
            }
        }

        /// <summary>
        /// Descripcion and the other string members below share one pattern: compare, store the
        /// value as given, then call OnPropertyChanged.
        /// </summary>
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                // Strings compare by value, so assigning an equal string leaves the state and
                // PuedeCerrar untouched.
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }

        [DataMember]
        public byte Tipo_valor
        {
            get { return _tipo_valor; }
            set
            {
                // The comparison is on the stored byte. Assigning 0 to a fresh parameter is not a
                // change, so the state is untouched and PuedeCerrar stays true.
                if (_tipo_valor != value)
                {
                    _tipo_valor = value;
                    OnPropertyChanged("Tipo_valor");
                }
            }
        }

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

        [DataMember]
        public Nullable<decimal> Valor_max
        {
            get { return _valor_max; }
            set
            {
                // Decimal equality ignores scale. Replacing 1.0 with 1.00 is not a change, so the
                // stored 1.0 stays, while null and 0 are different values.
                if (_valor_max != value)
                {
                    _valor_max = value;
                    OnPropertyChanged("Valor_max");
                }
            }
        }

        /// <summary>
        /// Handled like Valor_max. Each bound is compared only with its own previous value, never
        /// with the other bound.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Valor_min
        {
            get { return _valor_min; }
            set
            {
                if (_valor_min != value)
                {
                    _valor_min = value;
                    OnPropertyChanged("Valor_min");
                }
            }
        }

        /// <summary>
        /// A false-to-true flip counts as a scalar change like any other, so it marks a tracked
        /// Unchanged parameter as Modified.
        /// </summary>
        [DataMember]
        public bool Bloqueado
        {
            get { return _bloqueado; }
            set
            {
                if (_bloqueado != value)
                {
                    _bloqueado = value;
                    OnPropertyChanged("Bloqueado");
                }
            }
        }

        [DataMember]
        public byte[] Bloqueo
        {
            get { return _bloqueo; }
            set
            {
                // Byte arrays compare by reference. Assigning a new array with the same bytes
                // still counts as a change, marks the record Modified and clears PuedeCerrar.
                if (_bloqueo != value)
                {
                    _bloqueo = value;
                    OnPropertyChanged("Bloqueo");
                }
            }
        }

        [DataMember]
        public Nullable<short> Fk_unidad
        {
            get { return _fk_unidad; }
            set
            {
                if (_fk_unidad != value)
                {
                    // The old key is recorded before anything else changes, even though clearing
                    // Unidade below re-enters this setter. Example: with Fk_unidad 5 and a linked
                    // Unidade whose Codigo is 5, setting 7 clears Unidade. FixupUnidade then sets
                    // Fk_unidad to null through this same setter, and only after that returns is 7
                    // stored. The final value is 7, but listeners get two Fk_unidad notifications,
                    // the first one for null.
                    ChangeTracker.RecordOriginalValue("Fk_unidad", _fk_unidad);
                    // The link to Unidade is dropped only when its Codigo no longer matches the
                    // new key. When FixupUnidade writes the key of the unit it has just attached,
                    // the codes agree and the reference stays. During deserialization the key and
                    // the reference arrive separately and are not checked against each other.
                    if (!IsDeserializing && Unidade != null)
                    {
                        if (Unidade.Codigo != value)
                        {
                            // Assigning null goes through the Unidade setter and therefore through
                            // FixupUnidade, which also takes this parameter out of the old unit's
                            // Parametros_analisis collection before the new key is stored.
                            Unidade = null;
                        }
                    }
                    _fk_unidad = value;
                    OnPropertyChanged("Fk_unidad");
                }
            }
        }

        [DataMember]
        public Nullable<byte> Num_decimales
        {
            get { return _num_decimales; }
            set
            {
                if (_num_decimales != value)
                {
                    _num_decimales = value;
                    OnPropertyChanged("Num_decimales");
                }
            }
        }

        /// <summary>
        /// Held as a string whatever Tipo_valor says. The setter neither parses nor checks it.
        /// </summary>
        [DataMember]
        public string Valor_por_defecto
        {
            get { return _valor_por_defecto; }
            set
            {
                if (_valor_por_defecto != value)
                {
                    _valor_por_defecto = value;
                    OnPropertyChanged("Valor_por_defecto");
                }
            }
        }

        /// <summary>
        /// Uses the lifted != for nullable bytes. Null to 0 and 0 to null are both changes, while
        /// null to null is not and raises nothing.
        /// </summary>
        [DataMember]
        public Nullable<byte> Tipo_parametro
        {
            get { return _tipo_parametro; }
            set
            {
                if (_tipo_parametro != value)
                {
                    _tipo_parametro = value;
                    OnPropertyChanged("Tipo_parametro");
                }
            }
        }

        [DataMember]
        public string Fk_grupo
        {
            get { return _fk_grupo; }
            set
            {
                if (_fk_grupo != value)
                {
                    _fk_grupo = value;
                    OnPropertyChanged("Fk_grupo");
                }
            }
        }

        [DataMember]
        public string Especificacion
        {
            get { return _especificacion; }
            set
            {
                if (_especificacion != value)
                {
                    _especificacion = value;
                    OnPropertyChanged("Especificacion");
                }
            }
        }

        /// <summary>
        /// Three states: null, false and true. Moving from null to false is a change and clears
        /// PuedeCerrar.
        /// </summary>
        [DataMember]
        public Nullable<bool> Param_fijo_legislacion
        {
            get { return _param_fijo_legislacion; }
            set
            {
                if (_param_fijo_legislacion != value)
                {
                    _param_fijo_legislacion = value;
                    OnPropertyChanged("Param_fijo_legislacion");
                }
            }
        }

        /// <summary>
        /// Stored independently of Texto_conformidad. Neither setter reads the other field.
        /// </summary>
        [DataMember]
        public string Texto_no_conformidad
        {
            get { return _texto_no_conformidad; }
            set
            {
                if (_texto_no_conformidad != value)
                {
                    _texto_no_conformidad = value;
                    OnPropertyChanged("Texto_no_conformidad");
                }
            }
        }

        [DataMember]
        public string Texto_conformidad
        {
            get { return _texto_conformidad; }
            set
            {
                if (_texto_conformidad != value)
                {
                    _texto_conformidad = value;
                    OnPropertyChanged("Texto_conformidad");
                }
            }
        }

        [DataMember]
        public Nullable<bool> No_imp_variedad_pri
        {
            get { return _no_imp_variedad_pri; }
            set
            {
                if (_no_imp_variedad_pri != value)
                {
                    _no_imp_variedad_pri = value;
                    OnPropertyChanged("No_imp_variedad_pri");
                }
            }
        }

        [DataMember]
        public string Ref_legislativa
        {
            get { return _ref_legislativa; }
            set
            {
                if (_ref_legislativa != value)
                {
                    _ref_legislativa = value;
                    OnPropertyChanged("Ref_legislativa");
                }
            }
        }

        [DataMember]
        public Nullable<int> Visualizacion
        {
            get { return _visualizacion; }
            set
            {
                if (_visualizacion != value)
                {
                    _visualizacion = value;
                    OnPropertyChanged("Visualizacion");
                }
            }
        }

        /// <summary>
        /// DataMember puts the collection in the data contract, and XmlIgnore keeps it out of
        /// XmlSerializer output. The same pair sits on every navigation property in this class.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_liq_lin_param> Alb_liq_lin_param
        {
            get
            {
                // The collection is created on first read with its fixup handler attached, so
                // reading never returns null and every later add or remove reaches the fixup.
                if (_alb_liq_lin_param == null)
                {
                    _alb_liq_lin_param = new TrackableCollection<Alb_liq_lin_param>();
                    _alb_liq_lin_param.CollectionChanged += FixupAlb_liq_lin_param;
                }
                return _alb_liq_lin_param;
            }
            set
            {
                // Assigning the collection that is already held does nothing, even with tracking
                // on, because the reference check comes before the guard.
                if (!ReferenceEquals(_alb_liq_lin_param, value))
                {
                    // A whole collection may be replaced only while tracking is off. With tracking
                    // on, edit the existing collection instead, so each add and remove passes
                    // through the fixup.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The old collection's handler and its rows' cascade-delete hooks are detached
                    // before the swap, so rows left in the old collection no longer react to this
                    // parameter. Rows in the new collection receive the hooks, but no fixup runs
                    // for them, so their back-references and change records are not touched here.
                    if (_alb_liq_lin_param != null)
                    {
                        _alb_liq_lin_param.CollectionChanged -= FixupAlb_liq_lin_param;
                        foreach (Alb_liq_lin_param item in _alb_liq_lin_param)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    // A null value is accepted. The field is then null, and the next read of the
                    // getter creates a fresh empty collection with the handler attached.
                    _alb_liq_lin_param = value;
                    if (_alb_liq_lin_param != null)
                    {
                        _alb_liq_lin_param.CollectionChanged += FixupAlb_liq_lin_param;
                        foreach (Alb_liq_lin_param item in _alb_liq_lin_param)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Alb_liq_lin_param");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Plantilla_precios_liquidacion> Plantilla_precios_liquidacion
        {
            get
            {
                if (_plantilla_precios_liquidacion == null)
                {
                    _plantilla_precios_liquidacion = new TrackableCollection<Plantilla_precios_liquidacion>();
                    _plantilla_precios_liquidacion.CollectionChanged += FixupPlantilla_precios_liquidacion;
                }
                return _plantilla_precios_liquidacion;
            }
            set
            {
                if (!ReferenceEquals(_plantilla_precios_liquidacion, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // Only the CollectionChanged handler moves with the swap; rows of this
                    // collection carry no cascade-delete hook.
                    if (_plantilla_precios_liquidacion != null)
                    {
                        _plantilla_precios_liquidacion.CollectionChanged -= FixupPlantilla_precios_liquidacion;
                    }
                    _plantilla_precios_liquidacion = value;
                    if (_plantilla_precios_liquidacion != null)
                    {
                        _plantilla_precios_liquidacion.CollectionChanged += FixupPlantilla_precios_liquidacion;
                    }
                    OnNavigationPropertyChanged("Plantilla_precios_liquidacion");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liq_plantillas_lineas> Liq_plantillas_lineas
        {
            get
            {
                if (_liq_plantillas_lineas == null)
                {
                    _liq_plantillas_lineas = new TrackableCollection<Liq_plantillas_lineas>();
                    _liq_plantillas_lineas.CollectionChanged += FixupLiq_plantillas_lineas;
                }
                return _liq_plantillas_lineas;
            }
            set
            {
                if (!ReferenceEquals(_liq_plantillas_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // No cascade-delete hooks move with this swap, because its fixup never
                    // attaches any.
                    if (_liq_plantillas_lineas != null)
                    {
                        _liq_plantillas_lineas.CollectionChanged -= FixupLiq_plantillas_lineas;
                    }
                    _liq_plantillas_lineas = value;
                    if (_liq_plantillas_lineas != null)
                    {
                        _liq_plantillas_lineas.CollectionChanged += FixupLiq_plantillas_lineas;
                    }
                    OnNavigationPropertyChanged("Liq_plantillas_lineas");
                }
            }
        }

        /// <summary>
        /// Of the two Liq_plantillas_lineas collections, only this one gives its rows a
        /// cascade-delete hook, so its setter moves a hook for each row.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liq_plantillas_lineas> Liq_plantillas_lineas1
        {
            get
            {
                if (_liq_plantillas_lineas1 == null)
                {
                    _liq_plantillas_lineas1 = new TrackableCollection<Liq_plantillas_lineas>();
                    _liq_plantillas_lineas1.CollectionChanged += FixupLiq_plantillas_lineas1;
                }
                return _liq_plantillas_lineas1;
            }
            set
            {
                if (!ReferenceEquals(_liq_plantillas_lineas1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_liq_plantillas_lineas1 != null)
                    {
                        _liq_plantillas_lineas1.CollectionChanged -= FixupLiq_plantillas_lineas1;
                        foreach (Liq_plantillas_lineas item in _liq_plantillas_lineas1)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _liq_plantillas_lineas1 = value;
                    if (_liq_plantillas_lineas1 != null)
                    {
                        _liq_plantillas_lineas1.CollectionChanged += FixupLiq_plantillas_lineas1;
                        foreach (Liq_plantillas_lineas item in _liq_plantillas_lineas1)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Liq_plantillas_lineas1");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Plantilla_actualizacion_parametro> Plantilla_actualizacion_parametro
        {
            get
            {
                if (_plantilla_actualizacion_parametro == null)
                {
                    _plantilla_actualizacion_parametro = new TrackableCollection<Plantilla_actualizacion_parametro>();
                    _plantilla_actualizacion_parametro.CollectionChanged += FixupPlantilla_actualizacion_parametro;
                }
                return _plantilla_actualizacion_parametro;
            }
            set
            {
                if (!ReferenceEquals(_plantilla_actualizacion_parametro, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The hooks are moved row by row here, as for Alb_liq_lin_param, because this
                    // collection's fixup hooks every row it links.
                    if (_plantilla_actualizacion_parametro != null)
                    {
                        _plantilla_actualizacion_parametro.CollectionChanged -= FixupPlantilla_actualizacion_parametro;
                        foreach (Plantilla_actualizacion_parametro item in _plantilla_actualizacion_parametro)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _plantilla_actualizacion_parametro = value;
                    if (_plantilla_actualizacion_parametro != null)
                    {
                        _plantilla_actualizacion_parametro.CollectionChanged += FixupPlantilla_actualizacion_parametro;
                        foreach (Plantilla_actualizacion_parametro item in _plantilla_actualizacion_parametro)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Plantilla_actualizacion_parametro");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidaciones_parametros> Liquidaciones_parametros
        {
            get
            {
                if (_liquidaciones_parametros == null)
                {
                    _liquidaciones_parametros = new TrackableCollection<Liquidaciones_parametros>();
                    _liquidaciones_parametros.CollectionChanged += FixupLiquidaciones_parametros;
                }
                return _liquidaciones_parametros;
            }
            set
            {
                if (!ReferenceEquals(_liquidaciones_parametros, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // Only the handler moves. The fixup for this collection never attaches a hook.
                    if (_liquidaciones_parametros != null)
                    {
                        _liquidaciones_parametros.CollectionChanged -= FixupLiquidaciones_parametros;
                    }
                    _liquidaciones_parametros = value;
                    if (_liquidaciones_parametros != null)
                    {
                        _liquidaciones_parametros.CollectionChanged += FixupLiquidaciones_parametros;
                    }
                    OnNavigationPropertyChanged("Liquidaciones_parametros");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidaciones_lineas_param> Liquidaciones_lineas_param
        {
            get
            {
                if (_liquidaciones_lineas_param == null)
                {
                    _liquidaciones_lineas_param = new TrackableCollection<Liquidaciones_lineas_param>();
                    _liquidaciones_lineas_param.CollectionChanged += FixupLiquidaciones_lineas_param;
                }
                return _liquidaciones_lineas_param;
            }
            set
            {
                if (!ReferenceEquals(_liquidaciones_lineas_param, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // Each row's hook is detached from the tracker before the old collection is
                    // dropped, and each row in the new collection gets a hook.
                    if (_liquidaciones_lineas_param != null)
                    {
                        _liquidaciones_lineas_param.CollectionChanged -= FixupLiquidaciones_lineas_param;
                        foreach (Liquidaciones_lineas_param item in _liquidaciones_lineas_param)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _liquidaciones_lineas_param = value;
                    if (_liquidaciones_lineas_param != null)
                    {
                        _liquidaciones_lineas_param.CollectionChanged += FixupLiquidaciones_lineas_param;
                        foreach (Liquidaciones_lineas_param item in _liquidaciones_lineas_param)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Liquidaciones_lineas_param");
                }
            }
        }

        /// <summary>
        /// Like Calidad_lineas and Plantillas_hom_lineas, this collection carries only its handler
        /// across a swap.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Plantillas_calidad_lineas> Plantillas_calidad_lineas
        {
            get
            {
                if (_plantillas_calidad_lineas == null)
                {
                    _plantillas_calidad_lineas = new TrackableCollection<Plantillas_calidad_lineas>();
                    _plantillas_calidad_lineas.CollectionChanged += FixupPlantillas_calidad_lineas;
                }
                return _plantillas_calidad_lineas;
            }
            set
            {
                if (!ReferenceEquals(_plantillas_calidad_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_plantillas_calidad_lineas != null)
                    {
                        _plantillas_calidad_lineas.CollectionChanged -= FixupPlantillas_calidad_lineas;
                    }
                    _plantillas_calidad_lineas = value;
                    if (_plantillas_calidad_lineas != null)
                    {
                        _plantillas_calidad_lineas.CollectionChanged += FixupPlantillas_calidad_lineas;
                    }
                    OnNavigationPropertyChanged("Plantillas_calidad_lineas");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Calidad_lineas> Calidad_lineas
        {
            get
            {
                if (_calidad_lineas == null)
                {
                    _calidad_lineas = new TrackableCollection<Calidad_lineas>();
                    _calidad_lineas.CollectionChanged += FixupCalidad_lineas;
                }
                return _calidad_lineas;
            }
            set
            {
                if (!ReferenceEquals(_calidad_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_calidad_lineas != null)
                    {
                        _calidad_lineas.CollectionChanged -= FixupCalidad_lineas;
                    }
                    _calidad_lineas = value;
                    if (_calidad_lineas != null)
                    {
                        _calidad_lineas.CollectionChanged += FixupCalidad_lineas;
                    }
                    OnNavigationPropertyChanged("Calidad_lineas");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Param_analisis_seccion> Param_analisis_seccion
        {
            get
            {
                if (_param_analisis_seccion == null)
                {
                    _param_analisis_seccion = new TrackableCollection<Param_analisis_seccion>();
                    _param_analisis_seccion.CollectionChanged += FixupParam_analisis_seccion;
                }
                return _param_analisis_seccion;
            }
            set
            {
                if (!ReferenceEquals(_param_analisis_seccion, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The rows' hooks move with the collection, matching the fixup, which hooks
                    // every section row it links.
                    if (_param_analisis_seccion != null)
                    {
                        _param_analisis_seccion.CollectionChanged -= FixupParam_analisis_seccion;
                        foreach (Param_analisis_seccion item in _param_analisis_seccion)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _param_analisis_seccion = value;
                    if (_param_analisis_seccion != null)
                    {
                        _param_analisis_seccion.CollectionChanged += FixupParam_analisis_seccion;
                        foreach (Param_analisis_seccion item in _param_analisis_seccion)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Param_analisis_seccion");
                }
            }
        }

        /// <summary>
        /// Serialized with the parameter. While deserializing, the setter still stores the
        /// reference, but FixupUnidade returns at once, so the unit's collection and Fk_unidad stay
        /// as they arrived.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Unidade Unidade
        {
            get { return _unidade; }
            set
            {
                // Assigning the unit that is already linked does nothing: no original value is
                // recorded and no event fires.
                if (!ReferenceEquals(_unidade, value))
                {
                    // The field is set before FixupUnidade runs, because the fixup reads Unidade
                    // as the new value and receives only the old one as an argument. Unlike the
                    // collections, this reference may be replaced while tracking is on.
                    Unidade previousValue = _unidade;
                    _unidade = value;
                    // Example: moving from no unit to one whose Codigo is 9 adds this parameter to
                    // that unit's collection and sets Fk_unidad to 9. The Fk_unidad notification
                    // fires inside this call, so listeners see it before the Unidade notification
                    // below.
                    FixupUnidade(previousValue);
                    OnNavigationPropertyChanged("Unidade");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Plantillas_hom_lineas> Plantillas_hom_lineas
        {
            get
            {
                if (_plantillas_hom_lineas == null)
                {
                    _plantillas_hom_lineas = new TrackableCollection<Plantillas_hom_lineas>();
                    _plantillas_hom_lineas.CollectionChanged += FixupPlantillas_hom_lineas;
                }
                return _plantillas_hom_lineas;
            }
            set
            {
                if (!ReferenceEquals(_plantillas_hom_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_plantillas_hom_lineas != null)
                    {
                        _plantillas_hom_lineas.CollectionChanged -= FixupPlantillas_hom_lineas;
                    }
                    _plantillas_hom_lineas = value;
                    if (_plantillas_hom_lineas != null)
                    {
                        _plantillas_hom_lineas.CollectionChanged += FixupPlantillas_hom_lineas;
                    }
                    OnNavigationPropertyChanged("Plantillas_hom_lineas");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Param_analisis_opciones> Param_analisis_opciones
        {
            get
            {
                if (_param_analisis_opciones == null)
                {
                    _param_analisis_opciones = new TrackableCollection<Param_analisis_opciones>();
                    _param_analisis_opciones.CollectionChanged += FixupParam_analisis_opciones;
                }
                return _param_analisis_opciones;
            }
            set
            {
                if (!ReferenceEquals(_param_analisis_opciones, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The hook move matches FixupParam_analisis_opciones, which hooks each option
                    // row it links.
                    if (_param_analisis_opciones != null)
                    {
                        _param_analisis_opciones.CollectionChanged -= FixupParam_analisis_opciones;
                        foreach (Param_analisis_opciones item in _param_analisis_opciones)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _param_analisis_opciones = value;
                    if (_param_analisis_opciones != null)
                    {
                        _param_analisis_opciones.CollectionChanged += FixupParam_analisis_opciones;
                        foreach (Param_analisis_opciones item in _param_analisis_opciones)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Param_analisis_opciones");
                }
            }
        }

        /// <summary>
        /// Neither this collection nor Param_analisi_automatismos1 hooks its rows for cascade
        /// delete, so both setters move only the handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Param_analisi_automatismos> Param_analisi_automatismos
        {
            get
            {
                if (_param_analisi_automatismos == null)
                {
                    _param_analisi_automatismos = new TrackableCollection<Param_analisi_automatismos>();
                    _param_analisi_automatismos.CollectionChanged += FixupParam_analisi_automatismos;
                }
                return _param_analisi_automatismos;
            }
            set
            {
                if (!ReferenceEquals(_param_analisi_automatismos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_param_analisi_automatismos != null)
                    {
                        _param_analisi_automatismos.CollectionChanged -= FixupParam_analisi_automatismos;
                    }
                    _param_analisi_automatismos = value;
                    if (_param_analisi_automatismos != null)
                    {
                        _param_analisi_automatismos.CollectionChanged += FixupParam_analisi_automatismos;
                    }
                    OnNavigationPropertyChanged("Param_analisi_automatismos");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Param_analisi_automatismos> Param_analisi_automatismos1
        {
            get
            {
                if (_param_analisi_automatismos1 == null)
                {
                    _param_analisi_automatismos1 = new TrackableCollection<Param_analisi_automatismos>();
                    _param_analisi_automatismos1.CollectionChanged += FixupParam_analisi_automatismos1;
                }
                return _param_analisi_automatismos1;
            }
            set
            {
                if (!ReferenceEquals(_param_analisi_automatismos1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_param_analisi_automatismos1 != null)
                    {
                        _param_analisi_automatismos1.CollectionChanged -= FixupParam_analisi_automatismos1;
                    }
                    _param_analisi_automatismos1 = value;
                    if (_param_analisi_automatismos1 != null)
                    {
                        _param_analisi_automatismos1.CollectionChanged += FixupParam_analisi_automatismos1;
                    }
                    OnNavigationPropertyChanged("Param_analisi_automatismos1");
                }
            }
        }

        /// <summary>
        /// Virtual, so a derived class can extend it. An override that skips the base call leaves
        /// the state, the event and PuedeCerrar unchanged.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted states are kept. Any other state becomes Modified on the first
            // scalar change. Editing a deleted parameter still raises the event and clears
            // PuedeCerrar.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                // Unchanged becomes Modified, and a parameter that is already Modified is simply
                // written again.
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                // The event fires after the state update, so a handler that reads
                // ChangeTracker.State already sees Modified.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared after every scalar change, including changes made by the serializer. Nothing
            // in this class sets it back to true.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Navigation changes raise PropertyChanged but leave the state and PuedeCerrar alone. The
        /// fixups record relationship edits through the change tracker instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is implemented explicitly, so handlers attach through an
        /// INotifyPropertyChanged reference, and the backing delegate stays private.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            // Handlers are combined on the private delegate. Removing a handler that was never
            // added leaves the list as it was.
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        /// <summary>
        /// Private delegate field behind the explicit event. OnPropertyChanged and
        /// OnNavigationPropertyChanged both invoke it only after a null check.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// A data member, so the tracker object travels with the parameter when it is serialized.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created on first use with this object's state handler attached, so
            // reading ChangeTracker never returns null.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    // The handler is attached as soon as the tracker exists. A child row's cascade
                    // hook can only be added through this getter, so it always comes after this
                    // handler on the same tracker.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Swapping trackers moves only this object's own state handler. Cascade-delete hooks
            // that child rows attached to the previous tracker stay there. Setting null makes the
            // next read create a fresh tracker.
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
        /// When this parameter moves to Deleted, every navigation collection is emptied and Unidade
        /// is dropped, which also nulls Fk_unidad.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Any other new state is ignored, and those transitions leave every link in place.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the serializer's OnDeserializing and OnDeserialized callbacks. In that
        /// window the fixups and the Fk_unidad check against Unidade are skipped.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Called by the serializer before any member is read. From here until OnDeserialized,
        /// setters store values without touching the other end of each link.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared before tracking is enabled, so later edits go through the fixups
            // again.
            IsDeserializing = false;
            // Every deserialized parameter comes out with tracking on, so edits made after it
            // crosses a tier are recorded.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Each collection is emptied through its own property, so any CollectionChanged event it
        /// raises reaches the matching fixup handler below.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            // Each getter creates its collection if it is still null, so clearing a collection
            // that was never used first allocates an empty one.
            Alb_liq_lin_param.Clear();
            Plantilla_precios_liquidacion.Clear();
            Liq_plantillas_lineas.Clear();
            Liq_plantillas_lineas1.Clear();
            Plantilla_actualizacion_parametro.Clear();
            Liquidaciones_parametros.Clear();
            Liquidaciones_lineas_param.Clear();
            Plantillas_calidad_lineas.Clear();
            Calidad_lineas.Clear();
            Param_analisis_seccion.Clear();
            // Going through the Unidade setter runs FixupUnidade, which takes this object out of
            // the unit's collection and sets Fk_unidad to null.
            Unidade = null;
            Plantillas_hom_lineas.Clear();
            Param_analisis_opciones.Clear();
            Param_analisi_automatismos.Clear();
            Param_analisi_automatismos1.Clear();
        }

        /// <summary>
        /// Keeps both ends of the Unidade link and the Fk_unidad key in step after the reference
        /// changes. This object leaves the previous unit's collection, joins the new one, and
        /// copies the new unit's Codigo into Fk_unidad. Clearing the reference also clears the key
        /// unless skipKeys is true; every call shown uses the default false. Nothing is rewired
        /// while deserializing, so the incoming graph is taken as it arrives.
        /// </summary>
        private void FixupUnidade(Unidade previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The Contains check keeps Remove from being asked for an object the previous unit no
            // longer holds.
            if (previousValue != null && previousValue.Parametros_analisis.Contains(this))
            {
                previousValue.Parametros_analisis.Remove(this);
            }

            if (Unidade != null)
            {
                Unidade.Parametros_analisis.Add(this);
                // The key is written through the Fk_unidad setter, which sees a matching Codigo
                // and keeps the reference that was just set.
                Fk_unidad = Unidade.Codigo;
            }
            else if (!skipKeys)
            {
                // Clearing the reference also nulls the foreign key. This includes the clear done
                // by ClearNavigationProperties on delete.
                Fk_unidad = null;
            }

            // Relationship originals are recorded only while this parameter is tracked. Untracked
            // changes to Unidade leave OriginalValues alone.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the reference returns to the unit recorded as its original, the entry is
                // removed so the relationship no longer counts as changed. Any other move records
                // the previous unit as the original.
                if (ChangeTracker.OriginalValues.ContainsKey("Unidade")
                    && ChangeTracker.OriginalValues["Unidade"] == Unidade)
                {
                    // Example: a tracked parameter on unit A moves to B, and A is recorded. When
                    // it moves back to A, the recorded A compares equal to the current unit, so
                    // the entry is dropped here.
                    ChangeTracker.OriginalValues.Remove("Unidade");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Unidade", previousValue);
                }
                // A unit attached to a tracked parameter starts tracking as well, so its own
                // changes are recorded along with this one.
                if (Unidade != null && !Unidade.ChangeTracker.ChangeTrackingEnabled)
                {
                    // StartTracking runs only for a unit that is not yet tracked, and only when
                    // this parameter is tracked.
                    Unidade.StartTracking();
                }
            }
        }

        /// <summary>
        /// Works only on the rows listed in the event, never on the whole collection. If an event
        /// carries both NewItems and OldItems, the added rows are handled first.
        /// </summary>
        private void FixupAlb_liq_lin_param(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Fixups do nothing while deserializing. The graph is taken as it arrives, and no
            // additions or removals are recorded for the rows that come with it.
            if (IsDeserializing)
            {
                return;
            }

            // An event that lists no items in either role passes through this handler without
            // effect.
            if (e.NewItems != null)
            {
                // The explicit type in foreach casts each element of the untyped NewItems list to
                // the row type.
                foreach (Alb_liq_lin_param item in e.NewItems)
                {
                    // The back-reference is set whether tracking is on or off, so both ends agree
                    // even in untracked graphs.
                    item.Parametros_analisis = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // With tracking on, a newly added row starts tracking itself before the
                        // addition is recorded, so the record refers to a tracked object.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_liq_lin_param", item);
                    }
                    // The cascade-delete hook is attached whether or not tracking is on, so a row
                    // added before tracking starts still follows this parameter's deletion. It is
                    // detached again when the row is removed.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Alb_liq_lin_param item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here. If the row has
                    // already been attached to another parameter, that link is left alone.
                    if (ReferenceEquals(item.Parametros_analisis, this))
                    {
                        item.Parametros_analisis = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is recorded before the row may be marked deleted below.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_liq_lin_param", item);
                        // A removed row that is still in the Added state is only dropped from the
                        // collection. Any other row is marked deleted, so taking it out of this
                        // collection deletes it.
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
        /// Rows of this collection get no cascade-delete hook and are never marked deleted here.
        /// Removing one only clears its back-reference and, with tracking on, records the removal.
        /// </summary>
        private void FixupPlantilla_precios_liquidacion(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Plantilla_precios_liquidacion item in e.NewItems)
                {
                    item.Parametros_analisis = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recorded under this collection's own name, so the tracker keeps these
                        // additions apart from those of the other collections.
                        ChangeTracker.RecordAdditionToCollectionProperties("Plantilla_precios_liquidacion", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Plantilla_precios_liquidacion item in e.OldItems)
                {
                    if (ReferenceEquals(item.Parametros_analisis, this))
                    {
                        item.Parametros_analisis = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Nothing here marks the row deleted, so a removed row keeps its own
                        // tracked state.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Plantilla_precios_liquidacion", item);
                    }
                }
            }
        }

        /// <summary>
        /// Liq_plantillas_lineas and Liq_plantillas_lineas1 hold the same row type through
        /// different links. This collection sets Parametros_analisis and adds no cascade-delete
        /// hook.
        /// </summary>
        private void FixupLiq_plantillas_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Liq_plantillas_lineas item in e.NewItems)
                {
                    // Only Parametros_analisis is set. The row's Parametros_analisis1 link keeps
                    // whatever it held.
                    item.Parametros_analisis = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Liq_plantillas_lineas", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Liq_plantillas_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Parametros_analisis, this))
                    {
                        item.Parametros_analisis = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removed row keeps its state, and no hook is detached because none
                        // was attached.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liq_plantillas_lineas", item);
                    }
                }
            }
        }

        /// <summary>
        /// This collection is paired with Parametros_analisis1, not Parametros_analisis, so one row
        /// can belong to both collections of a parameter through its two links.
        /// </summary>
        private void FixupLiq_plantillas_lineas1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Liq_plantillas_lineas item in e.NewItems)
                {
                    // Writes Parametros_analisis1, so joining this collection never touches the
                    // row's Parametros_analisis link.
                    item.Parametros_analisis1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Liq_plantillas_lineas1", item);
                    }
                    // Rows here follow this parameter's deletion through the hook, but removing
                    // one from this collection does not mark it deleted.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Liq_plantillas_lineas item in e.OldItems)
                {
                    // Checks Parametros_analisis1, the same link that is written on add.
                    if (ReferenceEquals(item.Parametros_analisis1, this))
                    {
                        item.Parametros_analisis1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liq_plantillas_lineas1", item);
                    }
                    // Detached whether tracking is on or off, matching the attach on add.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        /// <summary>
        /// Rows here are hooked for cascade delete and are marked deleted on removal unless they
        /// are still Added.
        /// </summary>
        private void FixupPlantilla_actualizacion_parametro(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Plantilla_actualizacion_parametro item in e.NewItems)
                {
                    item.Parametros_analisis = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Plantilla_actualizacion_parametro", item);
                    }
                    // Attached as for Alb_liq_lin_param, so each linked row's HandleCascadeDelete
                    // is subscribed to this parameter's ObjectStateChanging.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Plantilla_actualizacion_parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Parametros_analisis, this))
                    {
                        item.Parametros_analisis = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Plantilla_actualizacion_parametro", item);
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            // Example: a tracked row in the Unchanged state is marked deleted when
                            // it is taken out. A row still in the Added state is only dropped from
                            // the collection.
                            item.MarkAsDeleted();
                        }
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        /// <summary>
        /// Rows here are linked and unlinked, and their changes are recorded. They get no
        /// cascade-delete hook and are not marked deleted on removal.
        /// </summary>
        private void FixupLiquidaciones_parametros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Liquidaciones_parametros item in e.NewItems)
                {
                    item.Parametros_analisis = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones_parametros", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Liquidaciones_parametros item in e.OldItems)
                {
                    if (ReferenceEquals(item.Parametros_analisis, this))
                    {
                        item.Parametros_analisis = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones_parametros", item);
                    }
                }
            }
        }

        /// <summary>
        /// Rows here are hooked for cascade delete and are marked deleted on removal unless they
        /// are still Added.
        /// </summary>
        private void FixupLiquidaciones_lineas_param(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Liquidaciones_lineas_param item in e.NewItems)
                {
                    item.Parametros_analisis = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones_lineas_param", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Liquidaciones_lineas_param item in e.OldItems)
                {
                    if (ReferenceEquals(item.Parametros_analisis, this))
                    {
                        item.Parametros_analisis = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones_lineas_param", item);
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            // Happens only with tracking on. With tracking off, removal just
                            // unlinks and unhooks the row.
                            item.MarkAsDeleted();
                        }
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        /// <summary>
        /// Same handling as Liquidaciones_parametros: link, record and unlink, with no hook and no
        /// deletion on removal.
        /// </summary>
        private void FixupPlantillas_calidad_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Plantillas_calidad_lineas item in e.NewItems)
                {
                    item.Parametros_analisis = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Plantillas_calidad_lineas", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Plantillas_calidad_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Parametros_analisis, this))
                    {
                        item.Parametros_analisis = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Plantillas_calidad_lineas", item);
                    }
                }
            }
        }

        /// <summary>
        /// Calidad_lineas rows get the same handling: no hook, and no deletion on removal.
        /// </summary>
        private void FixupCalidad_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Calidad_lineas item in e.NewItems)
                {
                    item.Parametros_analisis = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Calidad_lineas", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Calidad_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Parametros_analisis, this))
                    {
                        item.Parametros_analisis = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Calidad_lineas", item);
                    }
                }
            }
        }

        /// <summary>
        /// Rows here follow this parameter's deletion through the hook, but removing one only
        /// unlinks it and records the removal; it is not marked deleted.
        /// </summary>
        private void FixupParam_analisis_seccion(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Param_analisis_seccion item in e.NewItems)
                {
                    item.Parametros_analisis = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Param_analisis_seccion", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Param_analisis_seccion item in e.OldItems)
                {
                    if (ReferenceEquals(item.Parametros_analisis, this))
                    {
                        item.Parametros_analisis = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Only recorded with tracking on. The section row keeps its own state.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Param_analisis_seccion", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        /// <summary>
        /// Handles Plantillas_hom_lineas rows with the plain pattern: back-reference, tracking and
        /// records, without hooks or deletion.
        /// </summary>
        private void FixupPlantillas_hom_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Plantillas_hom_lineas item in e.NewItems)
                {
                    item.Parametros_analisis = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Plantillas_hom_lineas", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Plantillas_hom_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Parametros_analisis, this))
                    {
                        item.Parametros_analisis = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Plantillas_hom_lineas", item);
                    }
                }
            }
        }

        /// <summary>
        /// Rows here are hooked for cascade delete and are marked deleted on removal unless they
        /// are still Added.
        /// </summary>
        private void FixupParam_analisis_opciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Param_analisis_opciones item in e.NewItems)
                {
                    item.Parametros_analisis = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Param_analisis_opciones", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Param_analisis_opciones item in e.OldItems)
                {
                    if (ReferenceEquals(item.Parametros_analisis, this))
                    {
                        item.Parametros_analisis = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Param_analisis_opciones", item);
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            // Together with the hook below, this ties option rows to this
                            // parameter: removed rows are marked deleted, and linked rows are
                            // subscribed to its state changes.
                            item.MarkAsDeleted();
                        }
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        /// <summary>
        /// Param_analisi_automatismos and Param_analisi_automatismos1 hold the same row type
        /// through different links. This collection sets Parametros_analisis.
        /// </summary>
        private void FixupParam_analisi_automatismos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Param_analisi_automatismos item in e.NewItems)
                {
                    // Only Parametros_analisis is set, leaving the row's Parametros_analisis1 link
                    // alone.
                    item.Parametros_analisis = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Param_analisi_automatismos", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Param_analisi_automatismos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Parametros_analisis, this))
                    {
                        item.Parametros_analisis = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Param_analisi_automatismos", item);
                    }
                }
            }
        }

        /// <summary>
        /// This collection is paired with Parametros_analisis1, so a row's two links can point to
        /// the same parameter or to two different ones.
        /// </summary>
        private void FixupParam_analisi_automatismos1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Param_analisi_automatismos item in e.NewItems)
                {
                    // Writes Parametros_analisis1. A row added to both collections of one
                    // parameter ends up with both links pointing here.
                    item.Parametros_analisis1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Param_analisi_automatismos1", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Param_analisi_automatismos item in e.OldItems)
                {
                    // The check uses Parametros_analisis1, so removing a row from this collection
                    // leaves its other link intact.
                    if (ReferenceEquals(item.Parametros_analisis1, this))
                    {
                        item.Parametros_analisis1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removed row keeps its state. Nothing here marks it deleted or
                        // detaches a hook, because none was attached.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Param_analisi_automatismos1", item);
                    }
                }
            }
        }
    }
}
