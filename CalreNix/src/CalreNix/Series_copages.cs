/*
 * Holds one series record: its plain fields, single links to two books, a movement-type group and
 * two accounting accounts, and collections of Copage, Parametro and Articulo items that point back
 * to it. Each link is kept consistent on both sides, and changes are recorded in an
 * ObjectChangeTracker. Plain setters go through OnPropertyChanged, which marks the object Modified
 * and clears PuedeCerrar. Each single-link setter calls a Fixup method. That method moves this
 * object between the old and new partner's back-collection, copies the partner's Codigo into the
 * matching key and records the previous partner. While data contract deserialization runs,
 * IsDeserializing turns every fixup off, and OnDeserializedMethod then enables tracking.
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
    /// IsReference=true makes the data contract serializer write repeated objects as references.
    /// Without it, the cycles formed here could not be serialized, for example this object inside
    /// Libro.Series_copages, which points back to it. The KnownType list covers every related
    /// entity type reachable through the navigation properties.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Copage))]
    [KnownType(typeof(Libro))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Libros_tipos_movimientos))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    public class Series_copages : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true, and every OnPropertyChanged call sets it to false, so any scalar change
        /// clears it. Navigation-only changes raised through OnNavigationPropertyChanged leave it
        /// untouched. It has no DataMember, so it is not part of the data contract.
        /// </summary>
        private bool _PuedeCerrar = true;
        /// <summary>
        /// Plain flag with no change notification and no effect on the tracker state. Only outside
        /// callers can set it back to true.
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
        /// Key property. It can be changed freely until tracking is on, or while the state is
        /// Added. After OnDeserializedMethod has enabled tracking, assigning a different value to
        /// an Unchanged or Modified instance throws.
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
                // String != compares contents, so assigning an equal string never reaches the key
                // check below and never throws or marks the object Modified.
                if (_serie != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled
                        && ChangeTracker.State != ObjectState.Added)
                    {
                        // The throw comes before the assignment, so a rejected change leaves
                        // _serie and the tracker state untouched.
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _serie = value;
                    // Routed through OnPropertyChanged, so a key change on an Added object keeps
                    // the Added state.
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        /// <summary>
        /// Plain scalar pattern, repeated by most properties below: an equality guard, the store,
        /// then OnPropertyChanged. No original value is recorded, so the tracker learns only that
        /// the object became Modified, not which value it had.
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
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;
    
        /// <summary>
        /// Lifted != on Nullable&lt;bool&gt; treats null and false as different, so going from null
        /// to false counts as a change and marks the object Modified.
        /// </summary>
        [DataMember]
        public Nullable<bool> Cerrada
        {
            get
            {
                return _cerrada;
            }
            set
            {
                // A nullable comparison here; setting null twice in a row raises nothing the
                // second time.
                if (_cerrada != value)
                {
                    _cerrada = value;
                    OnPropertyChanged("Cerrada");
                }
            }
        }
        private Nullable<bool> _cerrada;
    
        /// <summary>
        /// A change on an Unchanged instance moves the state to Modified.
        /// </summary>
        [DataMember]
        public byte Tipo_proceso
        {
            get
            {
                return _tipo_proceso;
            }
            set
            {
                if (_tipo_proceso != value)
                {
                    _tipo_proceso = value;
                    OnPropertyChanged("Tipo_proceso");
                }
            }
        }
        private byte _tipo_proceso;
    
        /// <summary>
        /// Same guard-then-notify pattern. A repeated assignment of the current value raises no
        /// notification and leaves PuedeCerrar alone.
        /// </summary>
        [DataMember]
        public bool No_incluir_en_inventarios_globales
        {
            get
            {
                return _no_incluir_en_inventarios_globales;
            }
            set
            {
                if (_no_incluir_en_inventarios_globales != value)
                {
                    _no_incluir_en_inventarios_globales = value;
                    OnPropertyChanged("No_incluir_en_inventarios_globales");
                }
            }
        }
        private bool _no_incluir_en_inventarios_globales;
    
        /// <summary>
        /// Nothing checks that this string names anything, and null is accepted.
        /// </summary>
        [DataMember]
        public string Report_habitual
        {
            get
            {
                return _report_habitual;
            }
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
    
        /// <summary>
        /// An identical assignment leaves the tracker state unchanged.
        /// </summary>
        [DataMember]
        public bool No_pondera_precio
        {
            get
            {
                return _no_pondera_precio;
            }
            set
            {
                if (_no_pondera_precio != value)
                {
                    _no_pondera_precio = value;
                    OnPropertyChanged("No_pondera_precio");
                }
            }
        }
        private bool _no_pondera_precio;
    
        /// <summary>
        /// The property is declared byte? and the field Nullable&lt;byte&gt;; both are the same
        /// type, so the comparison is a lifted nullable one.
        /// </summary>
        [DataMember]
        public byte? Formato_propuesta_lote
        {
            get
            {
                return _formato_propuesta_lote;
            }
            set
            {
                if (_formato_propuesta_lote != value)
                {
                    _formato_propuesta_lote = value;
                    OnPropertyChanged("Formato_propuesta_lote");
                }
            }
        }
        private Nullable<byte> _formato_propuesta_lote;
    
        /// <summary>
        /// Stored as given, with no trimming or validation.
        /// </summary>
        [DataMember]
        public string Texto_propuesta_lote
        {
            get
            {
                return _texto_propuesta_lote;
            }
            set
            {
                if (_texto_propuesta_lote != value)
                {
                    _texto_propuesta_lote = value;
                    OnPropertyChanged("Texto_propuesta_lote");
                }
            }
        }
        private string _texto_propuesta_lote;
    
        /// <summary>
        /// Same pattern as Texto_propuesta_lote, with its own notification name.
        /// </summary>
        [DataMember]
        public string Texto_propuesta_lote_etiqueta
        {
            get
            {
                return _texto_propuesta_lote_etiqueta;
            }
            set
            {
                if (_texto_propuesta_lote_etiqueta != value)
                {
                    _texto_propuesta_lote_etiqueta = value;
                    OnPropertyChanged("Texto_propuesta_lote_etiqueta");
                }
            }
        }
        private string _texto_propuesta_lote_etiqueta;
    
        /// <summary>
        /// Null and 0 compare as different values here.
        /// </summary>
        [DataMember]
        public byte? Formato_propuesta_lote_etiqueta
        {
            get
            {
                return _formato_propuesta_lote_etiqueta;
            }
            set
            {
                if (_formato_propuesta_lote_etiqueta != value)
                {
                    _formato_propuesta_lote_etiqueta = value;
                    OnPropertyChanged("Formato_propuesta_lote_etiqueta");
                }
            }
        }
        private Nullable<byte> _formato_propuesta_lote_etiqueta;
    
        /// <summary>
        /// Key paired with Libro1, not with Libro. Unlike plain scalars, it hands its old value to
        /// the tracker before changing, and it drops a loaded Libro1 whose Codigo no longer
        /// matches.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_libro_salidas_vino
        {
            get
            {
                return _fk_libro_salidas_vino;
            }
            set
            {
                if (_fk_libro_salidas_vino != value)
                {
                    // Called before the checks and outside the IsDeserializing test, so the
                    // tracker receives the old key even while deserializing.
                    ChangeTracker.RecordOriginalValue("Fk_libro_salidas_vino", _fk_libro_salidas_vino);
                    // During deserialization the navigation property may already be filled from
                    // the stream, so clearing it here would discard data that is still being read.
                    if (!IsDeserializing)
                    {
                        // Example: Libro1.Codigo is 5 and the key is set to 7. Libro1 is set to
                        // null, and its fixup writes null into this same key through a nested
                        // setter call. Back here, _fk_libro_salidas_vino then becomes 7, so
                        // PropertyChanged fires twice for this key. When FixupLibro1 itself writes
                        // the matching Codigo, the values are equal and the link stays.
                        if (Libro1 != null && Libro1.Codigo != value)
                        {
                            Libro1 = null;
                        }
                    }
                    // Assigned after the nested clear, so the caller's value is what remains in
                    // the field.
                    _fk_libro_salidas_vino = value;
                    OnPropertyChanged("Fk_libro_salidas_vino");
                }
            }
        }
        private Nullable<int> _fk_libro_salidas_vino;
    
        /// <summary>
        /// Key paired with the Libro navigation property. Its behaviour mirrors
        /// Fk_libro_salidas_vino.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_libro_entrada_vino
        {
            get
            {
                return _fk_libro_entrada_vino;
            }
            set
            {
                if (_fk_libro_entrada_vino != value)
                {
                    // The old key goes to the tracker before any navigation change can alter it.
                    ChangeTracker.RecordOriginalValue("Fk_libro_entrada_vino", _fk_libro_entrada_vino);
                    if (!IsDeserializing)
                    {
                        // A null value differs from a loaded Libro's Codigo, so clearing the key
                        // also detaches the loaded Libro.
                        if (Libro != null && Libro.Codigo != value)
                        {
                            Libro = null;
                        }
                    }
                    _fk_libro_entrada_vino = value;
                    OnPropertyChanged("Fk_libro_entrada_vino");
                }
            }
        }
        private Nullable<int> _fk_libro_entrada_vino;
    
        /// <summary>
        /// Plain nullable flag. Null and false count as distinct values.
        /// </summary>
        [DataMember]
        public Nullable<bool> Control_lotes_varieades
        {
            get
            {
                return _control_lotes_varieades;
            }
            set
            {
                if (_control_lotes_varieades != value)
                {
                    _control_lotes_varieades = value;
                    OnPropertyChanged("Control_lotes_varieades");
                }
            }
        }
        private Nullable<bool> _control_lotes_varieades;
    
        /// <summary>
        /// Despite its prefix, no navigation property here is tied to this value and no original
        /// value is recorded. It behaves like any plain scalar.
        /// </summary>
        [DataMember]
        public byte? Fk_tipo_mov_libros
        {
            get
            {
                return _fk_tipo_mov_libros;
            }
            set
            {
                if (_fk_tipo_mov_libros != value)
                {
                    _fk_tipo_mov_libros = value;
                    OnPropertyChanged("Fk_tipo_mov_libros");
                }
            }
        }
        private Nullable<byte> _fk_tipo_mov_libros;
    
        /// <summary>
        /// Plain string with no link to any object on this class.
        /// </summary>
        [DataMember]
        public string Fk_silicie_tipo_mov_salida
        {
            get
            {
                return _fk_silicie_tipo_mov_salida;
            }
            set
            {
                if (_fk_silicie_tipo_mov_salida != value)
                {
                    _fk_silicie_tipo_mov_salida = value;
                    OnPropertyChanged("Fk_silicie_tipo_mov_salida");
                }
            }
        }
        private string _fk_silicie_tipo_mov_salida;
    
        /// <summary>
        /// Same plain pattern as Fk_silicie_tipo_mov_salida.
        /// </summary>
        [DataMember]
        public string Fk_silicie_tipo_mov_entrada
        {
            get
            {
                return _fk_silicie_tipo_mov_entrada;
            }
            set
            {
                if (_fk_silicie_tipo_mov_entrada != value)
                {
                    _fk_silicie_tipo_mov_entrada = value;
                    OnPropertyChanged("Fk_silicie_tipo_mov_entrada");
                }
            }
        }
        private string _fk_silicie_tipo_mov_entrada;
    
        /// <summary>
        /// Plain string. Nothing here checks it against other values.
        /// </summary>
        [DataMember]
        public string Fk_silicie_regimen_fiscal
        {
            get
            {
                return _fk_silicie_regimen_fiscal;
            }
            set
            {
                if (_fk_silicie_regimen_fiscal != value)
                {
                    _fk_silicie_regimen_fiscal = value;
                    OnPropertyChanged("Fk_silicie_regimen_fiscal");
                }
            }
        }
        private string _fk_silicie_regimen_fiscal;
    
        /// <summary>
        /// Key paired with the Libros_tipos_movimientos navigation property. It follows the same
        /// original-value and mismatch-clearing steps as the book keys.
        /// </summary>
        [DataMember]
        public string Fk_libro_tipo_grupo_movimiento
        {
            get
            {
                return _fk_libro_tipo_grupo_movimiento;
            }
            set
            {
                if (_fk_libro_tipo_grupo_movimiento != value)
                {
                    // Recorded before the change, as with the other linked keys.
                    ChangeTracker.RecordOriginalValue("Fk_libro_tipo_grupo_movimiento", _fk_libro_tipo_grupo_movimiento);
                    if (!IsDeserializing)
                    {
                        // The string comparison is by content. A loaded group whose Codigo equals
                        // the new value stays attached.
                        if (Libros_tipos_movimientos != null && Libros_tipos_movimientos.Codigo != value)
                        {
                            Libros_tipos_movimientos = null;
                        }
                    }
                    _fk_libro_tipo_grupo_movimiento = value;
                    OnPropertyChanged("Fk_libro_tipo_grupo_movimiento");
                }
            }
        }
        private string _fk_libro_tipo_grupo_movimiento;
    
        /// <summary>
        /// Plain nullable flag with no navigation tie.
        /// </summary>
        [DataMember]
        public Nullable<bool> Incluir_en_entradas_primeras
        {
            get
            {
                return _incluir_en_entradas_primeras;
            }
            set
            {
                if (_incluir_en_entradas_primeras != value)
                {
                    _incluir_en_entradas_primeras = value;
                    OnPropertyChanged("Incluir_en_entradas_primeras");
                }
            }
        }
        private Nullable<bool> _incluir_en_entradas_primeras;
    
        /// <summary>
        /// Key paired with Asientos_cuentas_contables, which is the link without the numeric
        /// suffix.
        /// </summary>
        [DataMember]
        public string Fk_cc_explotacion_gasto
        {
            get
            {
                return _fk_cc_explotacion_gasto;
            }
            set
            {
                if (_fk_cc_explotacion_gasto != value)
                {
                    // Old key value passed to the tracker first.
                    ChangeTracker.RecordOriginalValue("Fk_cc_explotacion_gasto", _fk_cc_explotacion_gasto);
                    if (!IsDeserializing)
                    {
                        // A mismatch detaches the account. Its fixup briefly nulls this key before
                        // the outer assignment stores the new value.
                        if (Asientos_cuentas_contables != null && Asientos_cuentas_contables.Codigo != value)
                        {
                            Asientos_cuentas_contables = null;
                        }
                    }
                    _fk_cc_explotacion_gasto = value;
                    OnPropertyChanged("Fk_cc_explotacion_gasto");
                }
            }
        }
        private string _fk_cc_explotacion_gasto;
    
        /// <summary>
        /// Key paired with Asientos_cuentas_contables1.
        /// </summary>
        [DataMember]
        public string Fk_cc_explotacion_ingreso
        {
            get
            {
                return _fk_cc_explotacion_ingreso;
            }
            set
            {
                if (_fk_cc_explotacion_ingreso != value)
                {
                    // Recorded before the change, as with Fk_cc_explotacion_gasto.
                    ChangeTracker.RecordOriginalValue("Fk_cc_explotacion_ingreso", _fk_cc_explotacion_ingreso);
                    if (!IsDeserializing)
                    {
                        // A mismatch detaches the second account link. A matching Codigo keeps it.
                        if (Asientos_cuentas_contables1 != null && Asientos_cuentas_contables1.Codigo != value)
                        {
                            Asientos_cuentas_contables1 = null;
                        }
                    }
                    _fk_cc_explotacion_ingreso = value;
                    OnPropertyChanged("Fk_cc_explotacion_ingreso");
                }
            }
        }
        private string _fk_cc_explotacion_ingreso;
    
        /// <summary>
        /// Plain string with the usual notification.
        /// </summary>
        [DataMember]
        public string Icono
        {
            get
            {
                return _icono;
            }
            set
            {
                if (_icono != value)
                {
                    _icono = value;
                    OnPropertyChanged("Icono");
                }
            }
        }
        private string _icono;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// The getter creates the collection on first access and hooks FixupCopages to it, so items
        /// added to it get their Series_copages back-reference set. DataMember plus XmlIgnore keeps
        /// it in the data contract but out of XmlSerializer output.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Copage> Copages
        {
            get
            {
                // Lazy creation means reading the property, for example from
                // ClearNavigationProperties, never returns null.
                if (_copages == null)
                {
                    _copages = new TrackableCollection<Copage>();
                    _copages.CollectionChanged += FixupCopages;
                }
                return _copages;
            }
            // A replacement collection is accepted only while tracking is off. Items already
            // inside it raise no CollectionChanged, so their back-references are not set by this
            // setter.
            set
            {
                if (!ReferenceEquals(_copages, value))
                {
                    // With tracking on, swapping the whole collection would bypass the per-item
                    // add and remove records, so it is refused.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // Unhooking the old collection stops later edits to it from changing this
                    // object's links.
                    if (_copages != null)
                    {
                        _copages.CollectionChanged -= FixupCopages;
                    }
                    _copages = value;
                    // Null is accepted and leaves no handler attached; the next get then builds a
                    // fresh empty collection.
                    if (_copages != null)
                    {
                        _copages.CollectionChanged += FixupCopages;
                    }
                    // Navigation notification only, so the state and PuedeCerrar are unchanged.
                    OnNavigationPropertyChanged("Copages");
                }
            }
        }
        private TrackableCollection<Copage> _copages;
    
        /// <summary>
        /// Second Copage collection. Its handler FixupCopages1 sets each item's Series_copages1
        /// instead of Series_copages.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Copage> Copages1
        {
            get
            {
                if (_copages1 == null)
                {
                    _copages1 = new TrackableCollection<Copage>();
                    _copages1.CollectionChanged += FixupCopages1;
                }
                return _copages1;
            }
            set
            {
                if (!ReferenceEquals(_copages1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_copages1 != null)
                    {
                        _copages1.CollectionChanged -= FixupCopages1;
                    }
                    _copages1 = value;
                    if (_copages1 != null)
                    {
                        _copages1.CollectionChanged += FixupCopages1;
                    }
                    OnNavigationPropertyChanged("Copages1");
                }
            }
        }
        private TrackableCollection<Copage> _copages1;
    
        /// <summary>
        /// Partner whose Codigo is copied into Fk_libro_entrada_vino.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Libro Libro
        {
            get
            {
                return _libro;
            }
            set
            {
                // Identity comparison, so assigning a different object with the same Codigo still
                // runs the fixup.
                if (!ReferenceEquals(_libro, value))
                {
                    // The old partner is needed by FixupLibro to remove this object from its
                    // Series_copages.
                    var previousValue = _libro;
                    _libro = value;
                    // The field is written before the fixup, because the fixup reads Libro to find
                    // the new partner.
                    FixupLibro(previousValue);
                    // OnNavigationPropertyChanged does not touch the state. The object still
                    // becomes Modified when the fixup changes the key through its own setter.
                    OnNavigationPropertyChanged("Libro");
                }
            }
        }
        private Libro _libro;
    
        /// <summary>
        /// Partner whose Codigo goes into Fk_libro_salidas_vino. It is linked through the book's
        /// Series_copages1 list.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Libro Libro1
        {
            get
            {
                return _libro1;
            }
            set
            {
                if (!ReferenceEquals(_libro1, value))
                {
                    var previousValue = _libro1;
                    _libro1 = value;
                    FixupLibro1(previousValue);
                    OnNavigationPropertyChanged("Libro1");
                }
            }
        }
        private Libro _libro1;
    
        /// <summary>
        /// Parametro collection whose handler sets each item's Series_copages.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros
        {
            get
            {
                if (_parametros == null)
                {
                    _parametros = new TrackableCollection<Parametro>();
                    _parametros.CollectionChanged += FixupParametros;
                }
                return _parametros;
            }
            set
            {
                if (!ReferenceEquals(_parametros, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_parametros != null)
                    {
                        _parametros.CollectionChanged -= FixupParametros;
                    }
                    _parametros = value;
                    if (_parametros != null)
                    {
                        _parametros.CollectionChanged += FixupParametros;
                    }
                    OnNavigationPropertyChanged("Parametros");
                }
            }
        }
        private TrackableCollection<Parametro> _parametros;
    
        /// <summary>
        /// Single link whose Codigo fills Fk_libro_tipo_grupo_movimiento.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Libros_tipos_movimientos Libros_tipos_movimientos
        {
            get
            {
                return _libros_tipos_movimientos;
            }
            set
            {
                if (!ReferenceEquals(_libros_tipos_movimientos, value))
                {
                    var previousValue = _libros_tipos_movimientos;
                    _libros_tipos_movimientos = value;
                    FixupLibros_tipos_movimientos(previousValue);
                    OnNavigationPropertyChanged("Libros_tipos_movimientos");
                }
            }
        }
        private Libros_tipos_movimientos _libros_tipos_movimientos;
    
        /// <summary>
        /// Articulo collection. FixupArticulos sets each added item's Series_copages to this
        /// object.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulo> Articulos
        {
            get
            {
                if (_articulos == null)
                {
                    _articulos = new TrackableCollection<Articulo>();
                    _articulos.CollectionChanged += FixupArticulos;
                }
                return _articulos;
            }
            set
            {
                if (!ReferenceEquals(_articulos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_articulos != null)
                    {
                        _articulos.CollectionChanged -= FixupArticulos;
                    }
                    _articulos = value;
                    if (_articulos != null)
                    {
                        _articulos.CollectionChanged += FixupArticulos;
                    }
                    OnNavigationPropertyChanged("Articulos");
                }
            }
        }
        private TrackableCollection<Articulo> _articulos;
    
        /// <summary>
        /// Second Parametro collection. Its handler writes Series_copages1 on each item.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros1
        {
            get
            {
                if (_parametros1 == null)
                {
                    _parametros1 = new TrackableCollection<Parametro>();
                    _parametros1.CollectionChanged += FixupParametros1;
                }
                return _parametros1;
            }
            set
            {
                if (!ReferenceEquals(_parametros1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_parametros1 != null)
                    {
                        _parametros1.CollectionChanged -= FixupParametros1;
                    }
                    _parametros1 = value;
                    if (_parametros1 != null)
                    {
                        _parametros1.CollectionChanged += FixupParametros1;
                    }
                    OnNavigationPropertyChanged("Parametros1");
                }
            }
        }
        private TrackableCollection<Parametro> _parametros1;
    
        /// <summary>
        /// Account link behind Fk_cc_explotacion_gasto, joined through the account's Series_copages
        /// list.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables
        {
            get
            {
                return _asientos_cuentas_contables;
            }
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
    
        /// <summary>
        /// Account link behind Fk_cc_explotacion_ingreso, joined through the account's
        /// Series_copages1 list.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables1
        {
            get
            {
                return _asientos_cuentas_contables1;
            }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables1, value))
                {
                    var previousValue = _asientos_cuentas_contables1;
                    _asientos_cuentas_contables1 = value;
                    FixupAsientos_cuentas_contables1(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables1");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables1;

        #endregion

        #region ChangeTracking
    
        #region PropertyChanged
    
        /// <summary>
        /// Used by scalar setters, including the key setters that FixUp methods call. Unchanged or
        /// Modified becomes Modified. Added stays Added, so the object is still inserted. Deleted
        /// stays Deleted. This runs whether or not tracking is enabled.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The event is raised before PuedeCerrar is cleared, so a handler reading PuedeCerrar
            // still sees its earlier value.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
			PuedeCerrar = false;
        }
    
        /// <summary>
        /// Navigation changes only notify listeners. Any state change comes from the key setters
        /// the fixups call.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit interface implementation, so subscribers must go through an
        /// INotifyPropertyChanged reference.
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
        /// <summary>
        /// Private backing event shared by both notification methods.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
    
        #region ObjectState
    
        /// <summary>
        /// The getter creates a tracker on demand and subscribes HandleObjectStateChanging, so the
        /// getter never returns null.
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
            // Replacing the tracker moves the state-change subscription to the new one. Without
            // that, a later change to Deleted on the new tracker would not clear the links.
            set
            {
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Null is accepted; the next get then builds and hooks a fresh tracker.
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Handle object state changing as a result of being marked as Modified, Deleted, Added, or Unchanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only the move to Deleted matters. Clearing every link removes this object from its
            // partners' back-collections, and the reference setters also null the matching keys.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// While true, the key setters skip the navigation mismatch check and every Fixup method
        /// returns at once. Values read from the stream are therefore stored without being
        /// cross-wired.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Runs before members are filled, so every property setter during reading sees the flag
        /// set.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Runs after all members are filled. The flag is dropped first, so later assignments
        /// resume normal fixup.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is turned on only after loading, so the values read are not recorded as
            // changes. From here on, Serie can no longer be changed unless the state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Each collection is cleared through its getter, so a missing one is first created empty.
        /// Each reference set to null runs its fixup, which removes this object from the old
        /// partner and nulls the matching key.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Copages.Clear();
            Copages1.Clear();
            Libro = null;
            Libro1 = null;
            Parametros.Clear();
            Libros_tipos_movimientos = null;
            Articulos.Clear();
            Parametros1.Clear();
            Asientos_cuentas_contables = null;
            Asientos_cuentas_contables1 = null;
        }
    
        private void FixupLibro(Libro previousValue, bool skipKeys = false)
        {
            // Skipped while deserializing, because both ends are being rebuilt from the stream.
            if (IsDeserializing)
            {
                return;
            }
    
            // Contains guards the removal, so a previous partner that has already dropped this
            // object is left alone.
            if (previousValue != null && previousValue.Series_copages.Contains(this))
            {
                previousValue.Series_copages.Remove(this);
            }
    
            // Add runs without a Contains check, and then the key takes the partner's Codigo. The
            // Fk setter sees equal values and keeps the link.
            if (Libro != null)
            {
                Libro.Series_copages.Add(this);
                Fk_libro_entrada_vino = Libro.Codigo;
            }
            else if (!skipKeys)
            {
                // skipKeys defaults to false and no call here passes true, so clearing Libro
                // always nulls Fk_libro_entrada_vino as well.
                Fk_libro_entrada_vino = null;
            }
    
            // Original-value bookkeeping happens only under tracking.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If Libro is set back to the object recorded as its original, the entry is
                // removed so no net change is reported. Otherwise the partner being replaced is
                // recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Libro")
                    && (ChangeTracker.OriginalValues["Libro"] == Libro))
                {
                    ChangeTracker.OriginalValues.Remove("Libro");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Libro", previousValue);
                }
                // The newly attached partner starts tracking, so edits on its side are recorded as
                // well.
                if (Libro != null && !Libro.ChangeTracker.ChangeTrackingEnabled)
                {
                    Libro.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Mirror of FixupLibro for the second book link. It uses the Series_copages1 list and the
        /// Fk_libro_salidas_vino key, and cancels the original-value entry when the original
        /// partner is restored.
        /// </summary>
        private void FixupLibro1(Libro previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Series_copages1.Contains(this))
            {
                previousValue.Series_copages1.Remove(this);
            }
    
            if (Libro1 != null)
            {
                Libro1.Series_copages1.Add(this);
                Fk_libro_salidas_vino = Libro1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_libro_salidas_vino = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Libro1")
                    && (ChangeTracker.OriginalValues["Libro1"] == Libro1))
                {
                    ChangeTracker.OriginalValues.Remove("Libro1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Libro1", previousValue);
                }
                if (Libro1 != null && !Libro1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Libro1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupLibro for the movement-group link. The key copied here is a string
        /// Codigo.
        /// </summary>
        private void FixupLibros_tipos_movimientos(Libros_tipos_movimientos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Series_copages.Contains(this))
            {
                previousValue.Series_copages.Remove(this);
            }
    
            if (Libros_tipos_movimientos != null)
            {
                Libros_tipos_movimientos.Series_copages.Add(this);
                Fk_libro_tipo_grupo_movimiento = Libros_tipos_movimientos.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_libro_tipo_grupo_movimiento = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Libros_tipos_movimientos")
                    && (ChangeTracker.OriginalValues["Libros_tipos_movimientos"] == Libros_tipos_movimientos))
                {
                    ChangeTracker.OriginalValues.Remove("Libros_tipos_movimientos");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Libros_tipos_movimientos", previousValue);
                }
                if (Libros_tipos_movimientos != null && !Libros_tipos_movimientos.ChangeTracker.ChangeTrackingEnabled)
                {
                    Libros_tipos_movimientos.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for the expense-account link: back-collection Series_copages, key
        /// Fk_cc_explotacion_gasto, original-value entry under this property's name.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Series_copages.Contains(this))
            {
                previousValue.Series_copages.Remove(this);
            }
    
            if (Asientos_cuentas_contables != null)
            {
                Asientos_cuentas_contables.Series_copages.Add(this);
                Fk_cc_explotacion_gasto = Asientos_cuentas_contables.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cc_explotacion_gasto = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables")
                    && (ChangeTracker.OriginalValues["Asientos_cuentas_contables"] == Asientos_cuentas_contables))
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
    
        /// <summary>
        /// Same steps for the income-account link. It uses Series_copages1 and
        /// Fk_cc_explotacion_ingreso.
        /// </summary>
        private void FixupAsientos_cuentas_contables1(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Series_copages1.Contains(this))
            {
                previousValue.Series_copages1.Remove(this);
            }
    
            if (Asientos_cuentas_contables1 != null)
            {
                Asientos_cuentas_contables1.Series_copages1.Add(this);
                Fk_cc_explotacion_ingreso = Asientos_cuentas_contables1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cc_explotacion_ingreso = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables1")
                    && (ChangeTracker.OriginalValues["Asientos_cuentas_contables1"] == Asientos_cuentas_contables1))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables1", previousValue);
                }
                if (Asientos_cuentas_contables1 != null && !Asientos_cuentas_contables1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Runs on every change to Copages. New items are processed before old ones, so in a
        /// replace the incoming item is linked first.
        /// </summary>
        private void FixupCopages(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Setting the item's back-reference lets the Copage side see this object as its
            // series.
            if (e.NewItems != null)
            {
                foreach (Copage item in e.NewItems)
                {
                    item.Series_copages = this;
                    // When this object is tracked, an untracked item is started first, so its own
                    // changes are recorded, and then the addition is logged under Copages.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Copages", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Copage item in e.OldItems)
                {
                    // Only cleared if the item still points here. An item already reassigned to
                    // another series keeps its new link.
                    if (ReferenceEquals(item.Series_copages, this))
                    {
                        item.Series_copages = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is recorded even when the back-reference was not cleared.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Copages", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same handling for Copages1, using the item's Series_copages1 link and the Copages1
        /// record name.
        /// </summary>
        private void FixupCopages1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Copage item in e.NewItems)
                {
                    item.Series_copages1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Copages1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Copage item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_copages1, this))
                    {
                        item.Series_copages1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Copages1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same handling for Parametros: the back-reference is Series_copages, and additions and
        /// removals are logged under Parametros.
        /// </summary>
        private void FixupParametros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Series_copages = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_copages, this))
                    {
                        item.Series_copages = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same handling for Articulos. Removed items lose their Series_copages only if it still
        /// points here.
        /// </summary>
        private void FixupArticulos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Articulo item in e.NewItems)
                {
                    item.Series_copages = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Articulo item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_copages, this))
                    {
                        item.Series_copages = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same handling for Parametros1, using the item's Series_copages1 link and the Parametros1
        /// record name.
        /// </summary>
        private void FixupParametros1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Series_copages1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_copages1, this))
                    {
                        item.Series_copages1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros1", item);
                    }
                }
            }
        }

        #endregion

        #endregion

    }
}
