namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;


    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [KnownType(typeof(Fac_compra_lineas_lotes))]
    [KnownType(typeof(Facturas_simpl_lineas))]
    [KnownType(typeof(Facturas_venta_lineas_lotes))]
    [KnownType(typeof(Hoja_carga_linea))]
    [KnownType(typeof(Ped_venta_lineas_lotes))]
    [KnownType(typeof(Traspasos_lineas))]
    [KnownType(typeof(Lotes_tratamientos))]
    [KnownType(typeof(Alb_liq_lin))]
    [KnownType(typeof(Libros_movimientos))]
    [KnownType(typeof(Plantillas_calidad))]
    [KnownType(typeof(Op_componentes_lotes))]
    [KnownType(typeof(Op_componentes_lotes_real))]
    [KnownType(typeof(Calidad_lineas))]
    [KnownType(typeof(Palet))]
    [KnownType(typeof(Copages_lineas))]
    [KnownType(typeof(Archivo_RVC))]
    [KnownType(typeof(Contratos_venta_lineas_lotes))]
    [KnownType(typeof(Ped_compra_lineas_lotes))]
    [KnownType(typeof(Almacene))]
    [KnownType(typeof(Alb_venta_lineas_lotes))]
    [KnownType(typeof(Alb_compra_lineas_lotes))]
    [KnownType(typeof(Cargas_descargas))]
    [KnownType(typeof(Articulos_centros))]
    [KnownType(typeof(Op))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Inventario_cabecera))]
    [KnownType(typeof(Op_lotes_cargados))]
    [KnownType(typeof(Copage))]
    [KnownType(typeof(Unidade))]
    [KnownType(typeof(Calidad))]
    [KnownType(typeof(Inventario_linea))]
    [KnownType(typeof(Movimiento))]
    [KnownType(typeof(Movimientos_temporales))]
    [KnownType(typeof(Seccione))]
    [DataContract(IsReference=true)]
    [Serializable()]
    public partial class Almacene: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Codigo
        {
            get
            {
                // Returns the stored key unchanged, null included; the getter does no trimming or
                // case folding.
                return _codigo;
            }
            set
            {
                // Null and the empty string differ under this test, so replacing a null key with
                // "" counts as a key change and meets the tracking check below.
                if (_codigo != value)
                {
                    // Codigo is part of the key. Once tracking is on, only an Added record may
                    // change it, because a stored record is found by this value. The comparison is
                    // ordinal, so going from "A1" to "a1" is a change and throws for a tracked
                    // record in any state but Added. Writing the same value never throws.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // Thrown before the field is touched, so a refused edit leaves Codigo, the
                        // tracker state and PuedeCerrar exactly as they were.
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // Nothing here rewrites keys that refer to this record, such as
                    // Fk_almacen_libros on the records in Almacenes1; they keep the old code until
                    // their own reference is set again.
                    _codigo = value;
                    // For an Added record the state stays Added, so a key edit on a new record
                    // leaves it due for insertion rather than update.
                    OnPropertyChanged("Codigo");
                }
            }
        }
        // Written only by the setter within this class, so every change to the key passes the
        // tracking check.
        private string _codigo;

        /// <summary>
        /// No Metadata Documentation available.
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
                // Unlike Codigo, it can change in any state. An empty string over null still
                // counts as a change.
                if (_descripcion != value)
                {
                    _descripcion = value;
                    // Notifies only after the field holds the new text, so a listener reading
                    // Descripcion inside the event sees the value just written.
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Capacidad
        {
            get
            {
                return _capacidad;
            }
            set
            {
                // Decimal equality is numeric, so storing 1.00 over 1.0 counts as no change and
                // keeps the stored scale. Null and 0 differ, so 0 over null is a change.
                if (_capacidad != value)
                {
                    // Stored as given: negative amounts and any scale are accepted, with no range
                    // check.
                    _capacidad = value;
                    OnPropertyChanged("Capacidad");
                }
            }
        }
        private Nullable<decimal> _capacidad;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public bool Multiproducto
        {
            get
            {
                return _multiproducto;
            }
            set
            {
                // The field starts false, so a first write of false is filtered here and leaves
                // the state and PuedeCerrar untouched.
                if (_multiproducto != value)
                {
                    _multiproducto = value;
                    OnPropertyChanged("Multiproducto");
                }
            }
        }
        private bool _multiproducto;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_centro
        {
            get
            {
                // Reads only the key; Centro may be null while this holds a value, for example
                // after the key alone was set.
                return _fk_centro;
            }
            set
            {
                if (_fk_centro != value)
                {
                    // Keeps the old key for the tracker before anything moves, then drops a Centro
                    // that no longer matches. Dropping it runs FixupCentro, which writes null back
                    // into this same property. That nested call still sees the old _fk_centro, so
                    // it records the same old key again and raises a change for null. Only after
                    // that does the assignment below store the requested value. Example: the key
                    // is 5 and Centro.Codigo is 5, and the key is set to 7. Centro becomes null,
                    // Fk_centro passes through null, and it ends at 7 with two change
                    // notifications.
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    // While the serializer is filling members, the key may arrive before or after
                    // the Centro object, so the two are not compared. OnDeserializedMethod clears
                    // the flag only once the whole graph has been read.
                    if (!IsDeserializing)
                    {
                        // Setting the key to the value Centro already carries keeps the reference.
                        // Any other value, null included, detaches it. This is what keeps the
                        // FixupCentro copy of Centro.Codigo from undoing itself.
                        if (this.Centro != null && this.Centro.Codigo != value)
                        {
                            this.Centro = null;
                        }
                    }
                    // With Centro null the key is stored without any lookup, so setting the key
                    // alone never attaches a Centro object.
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        // Holds the key as last written, separately from _centro, so the two can differ while the
        // graph is being read.
        private Nullable<int> _fk_centro;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<bool> Excluir_de_excel_prod
        {
            get
            {
                return _excluir_de_excel_prod;
            }
            set
            {
                // Null, false and true are distinct here, so setting false over null marks the
                // record Modified.
                if (_excluir_de_excel_prod != value)
                {
                    _excluir_de_excel_prod = value;
                    // Notification follows the store, so state and PuedeCerrar move only when the
                    // three-valued flag really changed.
                    OnPropertyChanged("Excluir_de_excel_prod");
                }
            }
        }
        private Nullable<bool> _excluir_de_excel_prod;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public byte Tipo_almacen
        {
            get
            {
                return _tipo_almacen;
            }
            set
            {
                // A byte, so 0 to 255, with no further range check in this setter.
                if (_tipo_almacen != value)
                {
                    // The field starts at 0, so writing 0 to a fresh record is filtered out and
                    // marks nothing.
                    _tipo_almacen = value;
                    OnPropertyChanged("Tipo_almacen");
                }
            }
        }
        private byte _tipo_almacen;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<byte> Clasificacion_ECO
        {
            get
            {
                return _clasificacion_ECO;
            }
            set
            {
                // Null and 0 are distinct, so writing 0 over null counts as a change and marks the
                // record.
                if (_clasificacion_ECO != value)
                {
                    _clasificacion_ECO = value;
                    OnPropertyChanged("Clasificacion_ECO");
                }
            }
        }
        private Nullable<byte> _clasificacion_ECO;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Fk_almacen_libros
        {
            get
            {
                // Reads only the code; Almacene1 may be null even while a code is held here.
                return _fk_almacen_libros;
            }
            set
            {
                if (_fk_almacen_libros != value)
                {
                    // Same order as Fk_centro: record the old key first, then drop a parent
                    // warehouse whose Codigo differs. Clearing Almacene1 runs FixupAlmacene1,
                    // which nulls this key in a nested call before the outer assignment stores the
                    // new value.
                    ChangeTracker.RecordOriginalValue("Fk_almacen_libros", _fk_almacen_libros);
                    // The original value above is recorded even during deserialization; only the
                    // comparison with Almacene1 waits until the graph is complete.
                    if (!IsDeserializing)
                    {
                        // Strings compare ordinally and case-sensitively. If Almacene1.Codigo is
                        // "B2", setting "b2" detaches Almacene1, while setting "B2" keeps it.
                        if (this.Almacene1 != null && this.Almacene1.Codigo != value)
                        {
                            // Clearing the parent this way also takes this record out of the old
                            // parent's Almacenes1, inside FixupAlmacene1.
                            this.Almacene1 = null;
                        }
                    }
                    // With Almacene1 null the code is stored without looking up a parent, so
                    // writing the key alone never attaches an Almacene object.
                    _fk_almacen_libros = value;
                    OnPropertyChanged("Fk_almacen_libros");
                }
            }
        }
        private string _fk_almacen_libros;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Tipo_almacen_analitico
        {
            get
            {
                return _tipo_almacen_analitico;
            }
            set
            {
                if (_tipo_almacen_analitico != value)
                {
                    // Any string is taken, the empty one included; no length or content check
                    // happens here.
                    _tipo_almacen_analitico = value;
                    OnPropertyChanged("Tipo_almacen_analitico");
                }
            }
        }
        private string _tipo_almacen_analitico;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<bool> No_incluir_calculos_planificacion
        {
            get
            {
                return _no_incluir_calculos_planificacion;
            }
            set
            {
                // Three-valued like the other nullable flags: writing null over false or true is a
                // change too.
                if (_no_incluir_calculos_planificacion != value)
                {
                    _no_incluir_calculos_planificacion = value;
                    OnPropertyChanged("No_incluir_calculos_planificacion");
                }
            }
        }
        private Nullable<bool> _no_incluir_calculos_planificacion;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<bool> No_fifo_ops
        {
            get
            {
                return _no_fifo_ops;
            }
            set
            {
                if (_no_fifo_ops != value)
                {
                    _no_fifo_ops = value;
                    // Raised only for a real change among null, false and true.
                    OnPropertyChanged("No_fifo_ops");
                }
            }
        }
        private Nullable<bool> _no_fifo_ops;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<bool> No_fifo_hojas_carga
        {
            get
            {
                return _no_fifo_hojas_carga;
            }
            set
            {
                if (_no_fifo_hojas_carga != value)
                {
                    _no_fifo_hojas_carga = value;
                    // Independent of No_fifo_ops; setting one flag never touches the other.
                    OnPropertyChanged("No_fifo_hojas_carga");
                }
            }
        }
        private Nullable<bool> _no_fifo_hojas_carga;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<bool> ubicacion_variable
        {
            get
            {
                return _ubicacion_variable;
            }
            set
            {
                if (_ubicacion_variable != value)
                {
                    _ubicacion_variable = value;
                    // The string keeps the property's lower-case spelling, matching the name
                    // listeners see for this property.
                    OnPropertyChanged("ubicacion_variable");
                }
            }
        }
        private Nullable<bool> _ubicacion_variable;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<byte> formato_almacen
        {
            get
            {
                return _formato_almacen;
            }
            set
            {
                if (_formato_almacen != value)
                {
                    _formato_almacen = value;
                    // Here too the notification carries the exact lower-case name of the property.
                    OnPropertyChanged("formato_almacen");
                }
            }
        }
        private Nullable<byte> _formato_almacen;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tara
        {
            get
            {
                return _tara;
            }
            set
            {
                // Same numeric comparison as Capacidad: 2.50 over 2.5 is ignored, while 0 over
                // null marks the record Modified.
                if (_tara != value)
                {
                    // Nothing ties Tara to Fk_unidad_tara; either can be set without the other.
                    _tara = value;
                    OnPropertyChanged("Tara");
                }
            }
        }
        private Nullable<decimal> _tara;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_unidad_tara
        {
            get
            {
                return _fk_unidad_tara;
            }
            set
            {
                if (_fk_unidad_tara != value)
                {
                    // Old key first, then Unidade is dropped when its Codigo differs. FixupUnidade
                    // briefly writes null here before the outer setter stores the value. Example:
                    // going from 3 to 4 passes through null and raises two changes.
                    ChangeTracker.RecordOriginalValue("Fk_unidad_tara", _fk_unidad_tara);
                    // While deserializing the match check is skipped, and nothing later in this
                    // class compares Unidade with the key, so the pair stays as the payload gave
                    // it.
                    if (!IsDeserializing)
                    {
                        if (this.Unidade != null && this.Unidade.Codigo != value)
                        {
                            // Dropping the unit runs FixupUnidade, which also takes this record
                            // out of that unit's Almacenes.
                            this.Unidade = null;
                        }
                    }
                    // With Unidade null the value is stored without any lookup; the key alone
                    // never attaches a Unidade.
                    _fk_unidad_tara = value;
                    OnPropertyChanged("Fk_unidad_tara");
                }
            }
        }
        private Nullable<short> _fk_unidad_tara;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Fk_articulo_envase_asociado
        {
            get
            {
                return _fk_articulo_envase_asociado;
            }
            set
            {
                if (_fk_articulo_envase_asociado != value)
                {
                    // Old key first, then the Articulo reference is dropped when its Codigo
                    // differs. The nested FixupArticulo call nulls this key once before the
                    // requested value is stored.
                    ChangeTracker.RecordOriginalValue("Fk_articulo_envase_asociado", _fk_articulo_envase_asociado);
                    if (!IsDeserializing)
                    {
                        // Ordinal comparison: an Articulo whose Codigo is "X1" is dropped when the
                        // key is set to "x1", and kept when it is set to "X1".
                        if (this.Articulo != null && this.Articulo.Codigo != value)
                        {
                            // Dropping it runs FixupArticulo, which removes this record from that
                            // Articulo's Almacenes.
                            this.Articulo = null;
                        }
                    }
                    // With Articulo null the code is stored as given, with no lookup.
                    _fk_articulo_envase_asociado = value;
                    OnPropertyChanged("Fk_articulo_envase_asociado");
                }
            }
        }
        private string _fk_articulo_envase_asociado;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<byte> Estado_almacen
        {
            get
            {
                return _estado_almacen;
            }
            set
            {
                if (_estado_almacen != value)
                {
                    // Any byte value or null is accepted; nothing here ties it to Bloqueado or
                    // Bloqueo_temporal.
                    _estado_almacen = value;
                    OnPropertyChanged("Estado_almacen");
                }
            }
        }
        private Nullable<byte> _estado_almacen;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<bool> Mostrar_estoc_tpv
        {
            get
            {
                return _mostrar_estoc_tpv;
            }
            set
            {
                if (_mostrar_estoc_tpv != value)
                {
                    _mostrar_estoc_tpv = value;
                    // Raised only for a real change among null, false and true.
                    OnPropertyChanged("Mostrar_estoc_tpv");
                }
            }
        }
        private Nullable<bool> _mostrar_estoc_tpv;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public bool Bloqueo_temporal
        {
            get
            {
                return _bloqueo_temporal;
            }
            set
            {
                // Nothing here ties this flag to Fecha_bloqueo_temporal or
                // Usuario_bloqueo_temporal. Callers set all three.
                if (_bloqueo_temporal != value)
                {
                    _bloqueo_temporal = value;
                    OnPropertyChanged("Bloqueo_temporal");
                }
            }
        }
        private bool _bloqueo_temporal;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_bloqueo_temporal
        {
            get
            {
                return _fecha_bloqueo_temporal;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind. The same instant written with
                // a different Kind is therefore not stored.
                if (_fecha_bloqueo_temporal != value)
                {
                    // Stored with whatever Kind the caller supplied; the setter converts neither
                    // to local nor to UTC time.
                    _fecha_bloqueo_temporal = value;
                    OnPropertyChanged("Fecha_bloqueo_temporal");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_bloqueo_temporal;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Usuario_bloqueo_temporal
        {
            get
            {
                return _usuario_bloqueo_temporal;
            }
            set
            {
                // Ordinal comparison: a name that differs from the stored one only in case is
                // stored as a change.
                if (_usuario_bloqueo_temporal != value)
                {
                    _usuario_bloqueo_temporal = value;
                    OnPropertyChanged("Usuario_bloqueo_temporal");
                }
            }
        }
        private string _usuario_bloqueo_temporal;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<bool> Bloqueado
        {
            get
            {
                return _bloqueado;
            }
            set
            {
                // Independent of Fecha_bloqueo and Usuario_bloqueo. Null, false and true are three
                // distinct values, so null to false counts as a change.
                if (_bloqueado != value)
                {
                    _bloqueado = value;
                    OnPropertyChanged("Bloqueado");
                }
            }
        }
        private Nullable<bool> _bloqueado;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_bloqueo
        {
            get
            {
                return _fecha_bloqueo;
            }
            set
            {
                // Ticks-only comparison as well: a value differing only in Kind leaves the stored
                // one in place.
                if (_fecha_bloqueo != value)
                {
                    // No Kind conversion here either; the value is kept exactly as supplied.
                    _fecha_bloqueo = value;
                    OnPropertyChanged("Fecha_bloqueo");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_bloqueo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Usuario_bloqueo
        {
            get
            {
                return _usuario_bloqueo;
            }
            set
            {
                // Any string, null included, is stored; nothing checks it against
                // Usuario_bloqueo_temporal.
                if (_usuario_bloqueo != value)
                {
                    _usuario_bloqueo = value;
                    OnPropertyChanged("Usuario_bloqueo");
                }
            }
        }
        private string _usuario_bloqueo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<int> Num_etiquetas_muestra_bascula
        {
            get
            {
                return _num_etiquetas_muestra_bascula;
            }
            set
            {
                // No range check here. Null and 0 are distinct values.
                if (_num_etiquetas_muestra_bascula != value)
                {
                    // Negative counts are stored as given; the setter only filters out an
                    // unchanged value.
                    _num_etiquetas_muestra_bascula = value;
                    OnPropertyChanged("Num_etiquetas_muestra_bascula");
                }
            }
        }
        private Nullable<int> _num_etiquetas_muestra_bascula;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public bool Mostrar_en_albaranes_cosecha
        {
            get
            {
                return _mostrar_en_albaranes_cosecha;
            }
            set
            {
                // Starts false like the other plain bool fields, so on a fresh record only a write
                // of true changes it.
                if (_mostrar_en_albaranes_cosecha != value)
                {
                    _mostrar_en_albaranes_cosecha = value;
                    OnPropertyChanged("Mostrar_en_albaranes_cosecha");
                }
            }
        }
        private bool _mostrar_en_albaranes_cosecha;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_seccion
        {
            get
            {
                return _fk_seccion;
            }
            set
            {
                if (_fk_seccion != value)
                {
                    // Old key first, then Seccione is dropped when its Codigo differs. The nested
                    // FixupSeccione call nulls the key once before the requested value is stored.
                    ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion);
                    // Skipped during deserialization, so a payload's Seccione and Fk_seccion are
                    // kept as they come.
                    if (!IsDeserializing)
                    {
                        if (this.Seccione != null && this.Seccione.Codigo != value)
                        {
                            // Dropping the section runs FixupSeccione, which takes this record out
                            // of that section's Almacenes.
                            this.Seccione = null;
                        }
                    }
                    // With Seccione null the key is stored as given, with no lookup.
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }
        private Nullable<int> _fk_seccion;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public bool Multilote
        {
            get
            {
                return _multilote;
            }
            set
            {
                if (_multilote != value)
                {
                    _multilote = value;
                    // Independent of Multiproducto; the two flags never set each other.
                    OnPropertyChanged("Multilote");
                }
            }
        }
        private bool _multilote;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public int Ultimo_numero_lote
        {
            get
            {
                return _ultimo_numero_lote;
            }
            set
            {
                // Stored as given. This class does not increment it. Being int, it tops out at
                // 2,147,483,647.
                if (_ultimo_numero_lote != value)
                {
                    // Writing a smaller number is accepted; nothing requires the value to grow.
                    _ultimo_numero_lote = value;
                    OnPropertyChanged("Ultimo_numero_lote");
                }
            }
        }
        private int _ultimo_numero_lote;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fac_compra_lineas_lotes> Fac_compra_lineas_lotes
        {
            get
            {
                // Created and subscribed on first read, so the getter never returns null and every
                // later add or remove reaches FixupFac_compra_lineas_lotes.
                if (_fac_compra_lineas_lotes == null)
                {
                    // A fresh, empty instance, so subscribing on the next line misses no item.
                    _fac_compra_lineas_lotes = new TrackableCollection<Fac_compra_lineas_lotes>();
                    _fac_compra_lineas_lotes.CollectionChanged += FixupFac_compra_lineas_lotes;
                }
                // Each later read returns this same instance until the setter replaces it, so a
                // caller may keep the reference.
                return _fac_compra_lineas_lotes;
            }
            set
            {
                // Assigning the instance already held returns here with no check and no event,
                // even while tracking is on.
                if (!ReferenceEquals(_fac_compra_lineas_lotes, value))
                {
                    // Replacing the whole collection is refused while tracking is on. Assigning a
                    // new instance raises no CollectionChanged, so its items would be neither
                    // linked back nor recorded.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // The handler moves with the instance: the old collection stops fixing up this
                    // record and the new one starts. Items already in the new collection are not
                    // processed. Assigning null is allowed, and the next read then creates an
                    // empty collection.
                    if (_fac_compra_lineas_lotes != null)
                    {
                        _fac_compra_lineas_lotes.CollectionChanged -= FixupFac_compra_lineas_lotes;
                    }
                    _fac_compra_lineas_lotes = value;
                    if (_fac_compra_lineas_lotes != null)
                    {
                        _fac_compra_lineas_lotes.CollectionChanged += FixupFac_compra_lineas_lotes;
                    }
                    // Raised with no state change, so replacing a collection leaves the tracker
                    // state and PuedeCerrar as they were.
                    OnNavigationPropertyChanged("Fac_compra_lineas_lotes");
                }
            }
        }
        // Null until the first read or an assignment. ClearNavigationProperties reads the getter,
        // so after it runs this field holds an instance.
        private TrackableCollection<Fac_compra_lineas_lotes> _fac_compra_lineas_lotes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_simpl_lineas> Facturas_simpl_lineas
        {
            get
            {
                // The first read creates the collection, and ClearNavigationProperties may be that
                // first read.
                if (_facturas_simpl_lineas == null)
                {
                    _facturas_simpl_lineas = new TrackableCollection<Facturas_simpl_lineas>();
                    // Hooked before the instance is handed out, so the first Add a caller makes
                    // already reaches FixupFacturas_simpl_lineas.
                    _facturas_simpl_lineas.CollectionChanged += FixupFacturas_simpl_lineas;
                }
                return _facturas_simpl_lineas;
            }
            set
            {
                if (!ReferenceEquals(_facturas_simpl_lineas, value))
                {
                    // With tracking off, any instance or null may be assigned.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_facturas_simpl_lineas != null)
                    {
                        // Unhooked first, so the outgoing collection, if still used elsewhere, no
                        // longer points its new items at this record.
                        _facturas_simpl_lineas.CollectionChanged -= FixupFacturas_simpl_lineas;
                    }
                    _facturas_simpl_lineas = value;
                    if (_facturas_simpl_lineas != null)
                    {
                        // From here on, Add and Remove on the assigned instance reach
                        // FixupFacturas_simpl_lineas for this record.
                        _facturas_simpl_lineas.CollectionChanged += FixupFacturas_simpl_lineas;
                    }
                    OnNavigationPropertyChanged("Facturas_simpl_lineas");
                }
            }
        }
        private TrackableCollection<Facturas_simpl_lineas> _facturas_simpl_lineas;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_venta_lineas_lotes> Facturas_venta_lineas_lotes
        {
            get
            {
                // Same lazy pattern: the getter never hands out null.
                if (_facturas_venta_lineas_lotes == null)
                {
                    _facturas_venta_lineas_lotes = new TrackableCollection<Facturas_venta_lineas_lotes>();
                    _facturas_venta_lineas_lotes.CollectionChanged += FixupFacturas_venta_lineas_lotes;
                }
                return _facturas_venta_lineas_lotes;
            }
            set
            {
                // Comparison is by reference, so a distinct collection with the same items is
                // still treated as a replacement.
                if (!ReferenceEquals(_facturas_venta_lineas_lotes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Thrown before anything changes, so the current collection keeps its
                        // subscription.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_facturas_venta_lineas_lotes != null)
                    {
                        _facturas_venta_lineas_lotes.CollectionChanged -= FixupFacturas_venta_lineas_lotes;
                    }
                    // The assigned value may be null; the next read then builds a new empty
                    // collection and hooks it.
                    _facturas_venta_lineas_lotes = value;
                    if (_facturas_venta_lineas_lotes != null)
                    {
                        _facturas_venta_lineas_lotes.CollectionChanged += FixupFacturas_venta_lineas_lotes;
                    }
                    // Listeners hear "Facturas_venta_lineas_lotes" only after the new instance is
                    // hooked.
                    OnNavigationPropertyChanged("Facturas_venta_lineas_lotes");
                }
            }
        }
        private TrackableCollection<Facturas_venta_lineas_lotes> _facturas_venta_lineas_lotes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Hoja_carga_linea> Hoja_carga_linea
        {
            get
            {
                if (_hoja_carga_linea == null)
                {
                    // Built on demand, so a record whose Hoja_carga_linea is never read holds no
                    // instance.
                    _hoja_carga_linea = new TrackableCollection<Hoja_carga_linea>();
                    _hoja_carga_linea.CollectionChanged += FixupHoja_carga_linea;
                }
                return _hoja_carga_linea;
            }
            set
            {
                if (!ReferenceEquals(_hoja_carga_linea, value))
                {
                    // The ban holds even for an empty replacement; only the identity of the
                    // instance matters.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_hoja_carga_linea != null)
                    {
                        // Removing the handler first keeps the old collection from linking further
                        // items to this record.
                        _hoja_carga_linea.CollectionChanged -= FixupHoja_carga_linea;
                    }
                    _hoja_carga_linea = value;
                    if (_hoja_carga_linea != null)
                    {
                        _hoja_carga_linea.CollectionChanged += FixupHoja_carga_linea;
                    }
                    OnNavigationPropertyChanged("Hoja_carga_linea");
                }
            }
        }
        private TrackableCollection<Hoja_carga_linea> _hoja_carga_linea;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_venta_lineas_lotes> Ped_venta_lineas_lotes
        {
            get
            {
                // Created lazily; two reads in a row return the same instance.
                if (_ped_venta_lineas_lotes == null)
                {
                    _ped_venta_lineas_lotes = new TrackableCollection<Ped_venta_lineas_lotes>();
                    // The handler is this record's own FixupPed_venta_lineas_lotes, so items added
                    // point back at this record and no other.
                    _ped_venta_lineas_lotes.CollectionChanged += FixupPed_venta_lineas_lotes;
                }
                return _ped_venta_lineas_lotes;
            }
            set
            {
                // Checking identity first lets a caller write back the collection it just read
                // without tripping the tracking ban.
                if (!ReferenceEquals(_ped_venta_lineas_lotes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_ped_venta_lineas_lotes != null)
                    {
                        _ped_venta_lineas_lotes.CollectionChanged -= FixupPed_venta_lineas_lotes;
                    }
                    _ped_venta_lineas_lotes = value;
                    if (_ped_venta_lineas_lotes != null)
                    {
                        _ped_venta_lineas_lotes.CollectionChanged += FixupPed_venta_lineas_lotes;
                    }
                    // Only listeners learn of the swap; the tracker is given neither the old nor
                    // the new collection.
                    OnNavigationPropertyChanged("Ped_venta_lineas_lotes");
                }
            }
        }
        private TrackableCollection<Ped_venta_lineas_lotes> _ped_venta_lineas_lotes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Traspasos_lineas> Traspasos_lineas
        {
            get
            {
                if (_traspasos_lineas == null)
                {
                    // Created at most once per field value; after a null assignment the next read
                    // creates another.
                    _traspasos_lineas = new TrackableCollection<Traspasos_lineas>();
                    _traspasos_lineas.CollectionChanged += FixupTraspasos_lineas;
                }
                return _traspasos_lineas;
            }
            set
            {
                if (!ReferenceEquals(_traspasos_lineas, value))
                {
                    // With tracking on, membership can still change through Add and Remove on the
                    // existing instance; only swapping it is refused.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_traspasos_lineas != null)
                    {
                        // The old instance keeps its items; they are neither unlinked nor recorded
                        // by this swap.
                        _traspasos_lineas.CollectionChanged -= FixupTraspasos_lineas;
                    }
                    _traspasos_lineas = value;
                    if (_traspasos_lineas != null)
                    {
                        _traspasos_lineas.CollectionChanged += FixupTraspasos_lineas;
                    }
                    OnNavigationPropertyChanged("Traspasos_lineas");
                }
            }
        }
        // Holds the lines linked here through their Almacene end.
        private TrackableCollection<Traspasos_lineas> _traspasos_lineas;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Traspasos_lineas> Traspasos_lineas1
        {
            get
            {
                // Items here are linked through their Almacene1 end, not Almacene as in
                // Traspasos_lineas.
                if (_traspasos_lineas1 == null)
                {
                    // Separate from _traspasos_lineas, even though it holds the same item type.
                    _traspasos_lineas1 = new TrackableCollection<Traspasos_lineas>();
                    _traspasos_lineas1.CollectionChanged += FixupTraspasos_lineas1;
                }
                return _traspasos_lineas1;
            }
            set
            {
                if (!ReferenceEquals(_traspasos_lineas1, value))
                {
                    // Same ban as the other collections; the relationship through Almacene1 is no
                    // exception.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_traspasos_lineas1 != null)
                    {
                        _traspasos_lineas1.CollectionChanged -= FixupTraspasos_lineas1;
                    }
                    // Null is accepted; the getter then builds a new empty list on next read.
                    _traspasos_lineas1 = value;
                    if (_traspasos_lineas1 != null)
                    {
                        _traspasos_lineas1.CollectionChanged += FixupTraspasos_lineas1;
                    }
                    OnNavigationPropertyChanged("Traspasos_lineas1");
                }
            }
        }
        // Shares its item type with _traspasos_lineas but is a separate list; a line can appear in
        // one, both or neither.
        private TrackableCollection<Traspasos_lineas> _traspasos_lineas1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Lotes_tratamientos> Lotes_tratamientos
        {
            get
            {
                // Lazily created, so reading it on a record never given lines returns an empty
                // collection rather than null.
                if (_lotes_tratamientos == null)
                {
                    // New and empty, so the subscription below sees every later change.
                    _lotes_tratamientos = new TrackableCollection<Lotes_tratamientos>();
                    _lotes_tratamientos.CollectionChanged += FixupLotes_tratamientos;
                }
                return _lotes_tratamientos;
            }
            set
            {
                if (!ReferenceEquals(_lotes_tratamientos, value))
                {
                    // Refusal keeps the collection and the tracker's record of it in step: a
                    // swapped-in instance would bring items the tracker never saw added.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_lotes_tratamientos != null)
                    {
                        // Unhooking the old instance stops it from writing this record into the
                        // Almacene end of items added to it later.
                        _lotes_tratamientos.CollectionChanged -= FixupLotes_tratamientos;
                    }
                    _lotes_tratamientos = value;
                    if (_lotes_tratamientos != null)
                    {
                        _lotes_tratamientos.CollectionChanged += FixupLotes_tratamientos;
                    }
                    // Notification only; no original value is recorded for a whole-collection
                    // swap.
                    OnNavigationPropertyChanged("Lotes_tratamientos");
                }
            }
        }
        private TrackableCollection<Lotes_tratamientos> _lotes_tratamientos;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Lotes_tratamientos> Lotes_tratamientos1
        {
            get
            {
                // Items here are linked through their Almacene1 end, not Almacene as in
                // Lotes_tratamientos.
                if (_lotes_tratamientos1 == null)
                {
                    // Items added to this instance go through FixupLotes_tratamientos1, not
                    // FixupLotes_tratamientos.
                    _lotes_tratamientos1 = new TrackableCollection<Lotes_tratamientos>();
                    _lotes_tratamientos1.CollectionChanged += FixupLotes_tratamientos1;
                }
                return _lotes_tratamientos1;
            }
            set
            {
                if (!ReferenceEquals(_lotes_tratamientos1, value))
                {
                    // Thrown before the field changes, leaving the old list and its handler in
                    // place.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_lotes_tratamientos1 != null)
                    {
                        _lotes_tratamientos1.CollectionChanged -= FixupLotes_tratamientos1;
                    }
                    // A null value here leaves no subscription until the getter creates a
                    // replacement.
                    _lotes_tratamientos1 = value;
                    if (_lotes_tratamientos1 != null)
                    {
                        _lotes_tratamientos1.CollectionChanged += FixupLotes_tratamientos1;
                    }
                    OnNavigationPropertyChanged("Lotes_tratamientos1");
                }
            }
        }
        // A Lotes_tratamientos item can be referenced from here and from another record's
        // _lotes_tratamientos at once, through its two ends.
        private TrackableCollection<Lotes_tratamientos> _lotes_tratamientos1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_liq_lin> Alb_liq_lin
        {
            get
            {
                // Created on demand, with the handler attached before the first caller sees it.
                if (_alb_liq_lin == null)
                {
                    _alb_liq_lin = new TrackableCollection<Alb_liq_lin>();
                    // One subscription per instance: the getter only hooks a collection it has
                    // just built.
                    _alb_liq_lin.CollectionChanged += FixupAlb_liq_lin;
                }
                return _alb_liq_lin;
            }
            set
            {
                // An identical reference passes straight through, so writing back the current list
                // is harmless even while tracking.
                if (!ReferenceEquals(_alb_liq_lin, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_alb_liq_lin != null)
                    {
                        _alb_liq_lin.CollectionChanged -= FixupAlb_liq_lin;
                    }
                    // Stores the caller's instance itself; items it already held are not walked.
                    _alb_liq_lin = value;
                    if (_alb_liq_lin != null)
                    {
                        _alb_liq_lin.CollectionChanged += FixupAlb_liq_lin;
                    }
                    // Raised once the handler has moved to the new instance.
                    OnNavigationPropertyChanged("Alb_liq_lin");
                }
            }
        }
        private TrackableCollection<Alb_liq_lin> _alb_liq_lin;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Libros_movimientos> Libros_movimientos
        {
            get
            {
                // A null field becomes a fresh collection here, so callers never need a null
                // check.
                if (_libros_movimientos == null)
                {
                    _libros_movimientos = new TrackableCollection<Libros_movimientos>();
                    // Every add and remove on this instance from here on reaches
                    // FixupLibros_movimientos.
                    _libros_movimientos.CollectionChanged += FixupLibros_movimientos;
                }
                return _libros_movimientos;
            }
            set
            {
                if (!ReferenceEquals(_libros_movimientos, value))
                {
                    // Tracking turned on by OnDeserializedMethod makes a received record refuse
                    // swaps from then on.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_libros_movimientos != null)
                    {
                        // Detaches only the handler; the old collection's items and their Almacene
                        // ends stay as they were.
                        _libros_movimientos.CollectionChanged -= FixupLibros_movimientos;
                    }
                    _libros_movimientos = value;
                    if (_libros_movimientos != null)
                    {
                        _libros_movimientos.CollectionChanged += FixupLibros_movimientos;
                    }
                    OnNavigationPropertyChanged("Libros_movimientos");
                }
            }
        }
        // Lines linked through their Almacene end; Libros_movimientos1 holds those linked through
        // Almacene1.
        private TrackableCollection<Libros_movimientos> _libros_movimientos;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Plantillas_calidad> Plantillas_calidad
        {
            get
            {
                if (_plantillas_calidad == null)
                {
                    // Built the first time any code reads the property, including
                    // ClearNavigationProperties during a delete.
                    _plantillas_calidad = new TrackableCollection<Plantillas_calidad>();
                    _plantillas_calidad.CollectionChanged += FixupPlantillas_calidad;
                }
                // Returns the cached instance; no copy is made.
                return _plantillas_calidad;
            }
            set
            {
                if (!ReferenceEquals(_plantillas_calidad, value))
                {
                    // The tracking flag is read through ChangeTracker, which creates a tracker if
                    // none exists yet.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_plantillas_calidad != null)
                    {
                        _plantillas_calidad.CollectionChanged -= FixupPlantillas_calidad;
                    }
                    // Takes the new collection as is, null included.
                    _plantillas_calidad = value;
                    if (_plantillas_calidad != null)
                    {
                        _plantillas_calidad.CollectionChanged += FixupPlantillas_calidad;
                    }
                    // The event is raised even when null was assigned, so a listener may read the
                    // property and get a fresh empty collection.
                    OnNavigationPropertyChanged("Plantillas_calidad");
                }
            }
        }
        private TrackableCollection<Plantillas_calidad> _plantillas_calidad;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Op_componentes_lotes> Op_componentes_lotes
        {
            get
            {
                // Once created, this instance stays until the setter replaces it.
                if (_op_componentes_lotes == null)
                {
                    _op_componentes_lotes = new TrackableCollection<Op_componentes_lotes>();
                    // Subscribed before return, so nothing added by a caller escapes
                    // FixupOp_componentes_lotes.
                    _op_componentes_lotes.CollectionChanged += FixupOp_componentes_lotes;
                }
                return _op_componentes_lotes;
            }
            set
            {
                if (!ReferenceEquals(_op_componentes_lotes, value))
                {
                    // Assignment is open only while tracking is off, such as while the serializer
                    // fills the record before OnDeserializedMethod runs.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_op_componentes_lotes != null)
                    {
                        // Old handler removed first, so a later Add on the outgoing instance
                        // leaves this record out of it.
                        _op_componentes_lotes.CollectionChanged -= FixupOp_componentes_lotes;
                    }
                    _op_componentes_lotes = value;
                    if (_op_componentes_lotes != null)
                    {
                        _op_componentes_lotes.CollectionChanged += FixupOp_componentes_lotes;
                    }
                    // Listeners see only the property name; they must read the property to reach
                    // the new instance.
                    OnNavigationPropertyChanged("Op_componentes_lotes");
                }
            }
        }
        private TrackableCollection<Op_componentes_lotes> _op_componentes_lotes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Op_componentes_lotes_real> Op_componentes_lotes_real
        {
            get
            {
                if (_op_componentes_lotes_real == null)
                {
                    // Same lazy creation as the other collections.
                    _op_componentes_lotes_real = new TrackableCollection<Op_componentes_lotes_real>();
                    _op_componentes_lotes_real.CollectionChanged += FixupOp_componentes_lotes_real;
                }
                return _op_componentes_lotes_real;
            }
            set
            {
                // Same reference means no work, no event and no exception.
                if (!ReferenceEquals(_op_componentes_lotes_real, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Swapping is blocked so the tracker's per-collection additions and
                        // removals keep describing the instance actually held.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_op_componentes_lotes_real != null)
                    {
                        _op_componentes_lotes_real.CollectionChanged -= FixupOp_componentes_lotes_real;
                    }
                    // Keeps the caller's instance; it is not copied.
                    _op_componentes_lotes_real = value;
                    if (_op_componentes_lotes_real != null)
                    {
                        _op_componentes_lotes_real.CollectionChanged += FixupOp_componentes_lotes_real;
                    }
                    OnNavigationPropertyChanged("Op_componentes_lotes_real");
                }
            }
        }
        // Separate from _op_componentes_lotes, with its own handler.
        private TrackableCollection<Op_componentes_lotes_real> _op_componentes_lotes_real;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Calidad_lineas> Calidad_lineas
        {
            get
            {
                // Read by ClearNavigationProperties, so a delete creates and empties it if it was
                // still null.
                if (_calidad_lineas == null)
                {
                    _calidad_lineas = new TrackableCollection<Calidad_lineas>();
                    _calidad_lineas.CollectionChanged += FixupCalidad_lineas;
                }
                // The same instance every time until replaced.
                return _calidad_lineas;
            }
            set
            {
                if (!ReferenceEquals(_calidad_lineas, value))
                {
                    // While tracking is off, a caller may also assign null here.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_calidad_lineas != null)
                    {
                        // Unhooks only this record's handler; other subscribers to the old
                        // collection keep theirs.
                        _calidad_lineas.CollectionChanged -= FixupCalidad_lineas;
                    }
                    _calidad_lineas = value;
                    if (_calidad_lineas != null)
                    {
                        _calidad_lineas.CollectionChanged += FixupCalidad_lineas;
                    }
                    // Sent after the swap is complete, so the property already returns the new
                    // collection.
                    OnNavigationPropertyChanged("Calidad_lineas");
                }
            }
        }
        private TrackableCollection<Calidad_lineas> _calidad_lineas;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Palet> Palets
        {
            get
            {
                if (_palets == null)
                {
                    // Null becomes an empty collection here, so Palets never reads as null.
                    _palets = new TrackableCollection<Palet>();
                    // FixupPalets is attached here once, at creation.
                    _palets.CollectionChanged += FixupPalets;
                }
                return _palets;
            }
            set
            {
                // Rewriting the current instance is accepted without any check.
                if (!ReferenceEquals(_palets, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_palets != null)
                    {
                        _palets.CollectionChanged -= FixupPalets;
                    }
                    // Items in the assigned collection keep whatever Almacene they had; only later
                    // changes are linked.
                    _palets = value;
                    if (_palets != null)
                    {
                        _palets.CollectionChanged += FixupPalets;
                    }
                    // No tracker entry is made for the swap itself.
                    OnNavigationPropertyChanged("Palets");
                }
            }
        }
        private TrackableCollection<Palet> _palets;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Copages_lineas> Copages_lineas
        {
            get
            {
                // Created the first time it is read.
                if (_copages_lineas == null)
                {
                    _copages_lineas = new TrackableCollection<Copages_lineas>();
                    // Hooked immediately, before any caller can add.
                    _copages_lineas.CollectionChanged += FixupCopages_lineas;
                }
                return _copages_lineas;
            }
            set
            {
                if (!ReferenceEquals(_copages_lineas, value))
                {
                    // Tracking on blocks swaps for every collection alike.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_copages_lineas != null)
                    {
                        _copages_lineas.CollectionChanged -= FixupCopages_lineas;
                    }
                    // Null is allowed; the getter replaces it with a new empty collection.
                    _copages_lineas = value;
                    if (_copages_lineas != null)
                    {
                        _copages_lineas.CollectionChanged += FixupCopages_lineas;
                    }
                    OnNavigationPropertyChanged("Copages_lineas");
                }
            }
        }
        // Lines linked here through their Almacene end.
        private TrackableCollection<Copages_lineas> _copages_lineas;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Archivo_RVC> Archivo_RVC
        {
            get
            {
                if (_archivo_RVC == null)
                {
                    // Lazy creation: a record never asked for this collection holds none.
                    _archivo_RVC = new TrackableCollection<Archivo_RVC>();
                    _archivo_RVC.CollectionChanged += FixupArchivo_RVC;
                }
                return _archivo_RVC;
            }
            set
            {
                // Identity check first, so writing back the collection just read never throws.
                if (!ReferenceEquals(_archivo_RVC, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The exception leaves the current instance and its handler untouched.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_archivo_RVC != null)
                    {
                        _archivo_RVC.CollectionChanged -= FixupArchivo_RVC;
                    }
                    // Stores the assigned reference itself.
                    _archivo_RVC = value;
                    if (_archivo_RVC != null)
                    {
                        _archivo_RVC.CollectionChanged += FixupArchivo_RVC;
                    }
                    OnNavigationPropertyChanged("Archivo_RVC");
                }
            }
        }
        // Null until first read or assignment.
        private TrackableCollection<Archivo_RVC> _archivo_RVC;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_venta_lineas_lotes> Contratos_venta_lineas_lotes
        {
            get
            {
                // Built on first read with the handler attached.
                if (_contratos_venta_lineas_lotes == null)
                {
                    _contratos_venta_lineas_lotes = new TrackableCollection<Contratos_venta_lineas_lotes>();
                    // Subscription made here is the only one for this instance.
                    _contratos_venta_lineas_lotes.CollectionChanged += FixupContratos_venta_lineas_lotes;
                }
                return _contratos_venta_lineas_lotes;
            }
            set
            {
                if (!ReferenceEquals(_contratos_venta_lineas_lotes, value))
                {
                    // Blocked while tracking, because the swap would bring in items the tracker
                    // never saw added.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_contratos_venta_lineas_lotes != null)
                    {
                        // Detaching the old handler stops the old instance from pointing new items
                        // at this record.
                        _contratos_venta_lineas_lotes.CollectionChanged -= FixupContratos_venta_lineas_lotes;
                    }
                    _contratos_venta_lineas_lotes = value;
                    if (_contratos_venta_lineas_lotes != null)
                    {
                        _contratos_venta_lineas_lotes.CollectionChanged += FixupContratos_venta_lineas_lotes;
                    }
                    // Notification only, with no state change and no PuedeCerrar change.
                    OnNavigationPropertyChanged("Contratos_venta_lineas_lotes");
                }
            }
        }
        private TrackableCollection<Contratos_venta_lineas_lotes> _contratos_venta_lineas_lotes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_compra_lineas_lotes> Ped_compra_lineas_lotes
        {
            get
            {
                if (_ped_compra_lineas_lotes == null)
                {
                    // Created once per field value.
                    _ped_compra_lineas_lotes = new TrackableCollection<Ped_compra_lineas_lotes>();
                    _ped_compra_lineas_lotes.CollectionChanged += FixupPed_compra_lineas_lotes;
                }
                return _ped_compra_lineas_lotes;
            }
            set
            {
                // Same instance is a silent no-op.
                if (!ReferenceEquals(_ped_compra_lineas_lotes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_ped_compra_lineas_lotes != null)
                    {
                        // After this, the outgoing instance no longer calls back into this record.
                        _ped_compra_lineas_lotes.CollectionChanged -= FixupPed_compra_lineas_lotes;
                    }
                    _ped_compra_lineas_lotes = value;
                    if (_ped_compra_lineas_lotes != null)
                    {
                        _ped_compra_lineas_lotes.CollectionChanged += FixupPed_compra_lineas_lotes;
                    }
                    // Raised after the new handler is in place.
                    OnNavigationPropertyChanged("Ped_compra_lineas_lotes");
                }
            }
        }
        private TrackableCollection<Ped_compra_lineas_lotes> _ped_compra_lineas_lotes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Almacene> Almacenes1
        {
            get
            {
                // Holds other Almacene records whose Almacene1 is this record, so it is the
                // inverse of the Almacene1 reference.
                if (_almacenes1 == null)
                {
                    // Items are other Almacene records; this record may also list itself.
                    _almacenes1 = new TrackableCollection<Almacene>();
                    // Adds run FixupAlmacenes1, which points each added record's Almacene1 at this
                    // one.
                    _almacenes1.CollectionChanged += FixupAlmacenes1;
                }
                return _almacenes1;
            }
            set
            {
                if (!ReferenceEquals(_almacenes1, value))
                {
                    // Swapping the child list of this self-relationship is refused like any other
                    // collection.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_almacenes1 != null)
                    {
                        _almacenes1.CollectionChanged -= FixupAlmacenes1;
                    }
                    // A null value leaves no child list until the next read builds one.
                    _almacenes1 = value;
                    if (_almacenes1 != null)
                    {
                        _almacenes1.CollectionChanged += FixupAlmacenes1;
                    }
                    // No key change follows from swapping the list; the children's
                    // Fk_almacen_libros are untouched.
                    OnNavigationPropertyChanged("Almacenes1");
                }
            }
        }
        // Inverse of the _almacene1 references held by other records.
        private TrackableCollection<Almacene> _almacenes1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Almacene Almacene1
        {
            get
            {
                // Returns the parent object only; Fk_almacen_libros may carry a code while this is
                // null.
                return _almacene1;
            }
            set
            {
                // Compared by reference, so assigning the instance already held does nothing. This
                // is what stops the round trip FixupAlmacene1 starts when it adds this record to
                // the parent's Almacenes1.
                if (!ReferenceEquals(_almacene1, value))
                {
                    // The previous parent is kept so FixupAlmacene1 can take this record out of
                    // its Almacenes1 after the field already holds the new one.
                    var previousValue = _almacene1;
                    // Storing before the fixup matters: when the old parent's FixupAlmacenes1
                    // handles the removal, it finds this record no longer pointing at that parent,
                    // so it leaves the new link alone.
                    _almacene1 = value;
                    // The fixup runs before the notification, so by the time listeners hear
                    // "Almacene1" the key and both parents' Almacenes1 already match.
                    FixupAlmacene1(previousValue);
                    // Raised after the Fk_almacen_libros notification that the fixup produced, so
                    // listeners see the key change first.
                    OnNavigationPropertyChanged("Almacene1");
                }
            }
        }
        // Parent reference; the key that goes with it is _fk_almacen_libros.
        private Almacene _almacene1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Libros_movimientos> Libros_movimientos1
        {
            get
            {
                // Items here are linked through their Almacene1 end, not Almacene as in
                // Libros_movimientos.
                if (_libros_movimientos1 == null)
                {
                    // Created on first read with FixupLibros_movimientos1 attached.
                    _libros_movimientos1 = new TrackableCollection<Libros_movimientos>();
                    _libros_movimientos1.CollectionChanged += FixupLibros_movimientos1;
                }
                return _libros_movimientos1;
            }
            set
            {
                if (!ReferenceEquals(_libros_movimientos1, value))
                {
                    // Same ban while tracking is on.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_libros_movimientos1 != null)
                    {
                        _libros_movimientos1.CollectionChanged -= FixupLibros_movimientos1;
                    }
                    // Stores the caller's instance or null.
                    _libros_movimientos1 = value;
                    if (_libros_movimientos1 != null)
                    {
                        _libros_movimientos1.CollectionChanged += FixupLibros_movimientos1;
                    }
                    OnNavigationPropertyChanged("Libros_movimientos1");
                }
            }
        }
        // Lines linked here through their Almacene1 end.
        private TrackableCollection<Libros_movimientos> _libros_movimientos1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_venta_lineas_lotes> Alb_venta_lineas_lotes
        {
            get
            {
                // Lazily built, so the getter never returns null.
                if (_alb_venta_lineas_lotes == null)
                {
                    _alb_venta_lineas_lotes = new TrackableCollection<Alb_venta_lineas_lotes>();
                    // The only subscription made for this instance by the getter.
                    _alb_venta_lineas_lotes.CollectionChanged += FixupAlb_venta_lineas_lotes;
                }
                return _alb_venta_lineas_lotes;
            }
            set
            {
                // Writing back the current instance is a no-op.
                if (!ReferenceEquals(_alb_venta_lineas_lotes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_alb_venta_lineas_lotes != null)
                    {
                        _alb_venta_lineas_lotes.CollectionChanged -= FixupAlb_venta_lineas_lotes;
                    }
                    // Items already inside are not linked or recorded.
                    _alb_venta_lineas_lotes = value;
                    if (_alb_venta_lineas_lotes != null)
                    {
                        _alb_venta_lineas_lotes.CollectionChanged += FixupAlb_venta_lineas_lotes;
                    }
                    // Raised after the handler has moved.
                    OnNavigationPropertyChanged("Alb_venta_lineas_lotes");
                }
            }
        }
        private TrackableCollection<Alb_venta_lineas_lotes> _alb_venta_lineas_lotes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra_lineas_lotes> Alb_compra_lineas_lotes
        {
            get
            {
                // First read creates it.
                if (_alb_compra_lineas_lotes == null)
                {
                    _alb_compra_lineas_lotes = new TrackableCollection<Alb_compra_lineas_lotes>();
                    _alb_compra_lineas_lotes.CollectionChanged += FixupAlb_compra_lineas_lotes;
                }
                return _alb_compra_lineas_lotes;
            }
            set
            {
                if (!ReferenceEquals(_alb_compra_lineas_lotes, value))
                {
                    // Refused once tracking is on, as after OnDeserializedMethod.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_alb_compra_lineas_lotes != null)
                    {
                        // The old instance is unhooked before the field moves on.
                        _alb_compra_lineas_lotes.CollectionChanged -= FixupAlb_compra_lineas_lotes;
                    }
                    _alb_compra_lineas_lotes = value;
                    if (_alb_compra_lineas_lotes != null)
                    {
                        _alb_compra_lineas_lotes.CollectionChanged += FixupAlb_compra_lineas_lotes;
                    }
                    // Listeners learn the name only, not the old or new instance.
                    OnNavigationPropertyChanged("Alb_compra_lineas_lotes");
                }
            }
        }
        // Null until read or assigned.
        private TrackableCollection<Alb_compra_lineas_lotes> _alb_compra_lineas_lotes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Cargas_descargas> Cargas_descargas
        {
            get
            {
                if (_cargas_descargas == null)
                {
                    // Lazily created and hooked.
                    _cargas_descargas = new TrackableCollection<Cargas_descargas>();
                    _cargas_descargas.CollectionChanged += FixupCargas_descargas;
                }
                return _cargas_descargas;
            }
            set
            {
                if (!ReferenceEquals(_cargas_descargas, value))
                {
                    // Tracking on means membership changes only through Add and Remove.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_cargas_descargas != null)
                    {
                        _cargas_descargas.CollectionChanged -= FixupCargas_descargas;
                    }
                    // Null allowed; next read builds a new collection.
                    _cargas_descargas = value;
                    if (_cargas_descargas != null)
                    {
                        _cargas_descargas.CollectionChanged += FixupCargas_descargas;
                    }
                    // No tracker record of the swap.
                    OnNavigationPropertyChanged("Cargas_descargas");
                }
            }
        }
        private TrackableCollection<Cargas_descargas> _cargas_descargas;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulos_centros> Articulos_centros
        {
            get
            {
                // Built on first read.
                if (_articulos_centros == null)
                {
                    _articulos_centros = new TrackableCollection<Articulos_centros>();
                    // FixupArticulos_centros is attached before the collection leaves the getter.
                    _articulos_centros.CollectionChanged += FixupArticulos_centros;
                }
                return _articulos_centros;
            }
            set
            {
                // Identity check makes writing back the current instance harmless.
                if (!ReferenceEquals(_articulos_centros, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_articulos_centros != null)
                    {
                        _articulos_centros.CollectionChanged -= FixupArticulos_centros;
                    }
                    // The caller's instance is stored, not copied.
                    _articulos_centros = value;
                    if (_articulos_centros != null)
                    {
                        _articulos_centros.CollectionChanged += FixupArticulos_centros;
                    }
                    OnNavigationPropertyChanged("Articulos_centros");
                }
            }
        }
        // Items linked here through their Almacene end.
        private TrackableCollection<Articulos_centros> _articulos_centros;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Op> Ops
        {
            get
            {
                if (_ops == null)
                {
                    // Created the first time it is read.
                    _ops = new TrackableCollection<Op>();
                    _ops.CollectionChanged += FixupOps;
                }
                return _ops;
            }
            set
            {
                if (!ReferenceEquals(_ops, value))
                {
                    // Swaps refused while tracking.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_ops != null)
                    {
                        // Detached so the old instance no longer links new items here.
                        _ops.CollectionChanged -= FixupOps;
                    }
                    _ops = value;
                    if (_ops != null)
                    {
                        _ops.CollectionChanged += FixupOps;
                    }
                    // Notification follows the swap.
                    OnNavigationPropertyChanged("Ops");
                }
            }
        }
        // Null until read or assigned.
        private TrackableCollection<Op> _ops;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulo> Articulos
        {
            get
            {
                // Lazily created, never returned as null.
                if (_articulos == null)
                {
                    _articulos = new TrackableCollection<Articulo>();
                    // Hooked to FixupArticulos, which sets each added item's Almacene.
                    _articulos.CollectionChanged += FixupArticulos;
                }
                return _articulos;
            }
            set
            {
                // Same instance, no work.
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
                    // Items already present keep their Almacene as is.
                    _articulos = value;
                    if (_articulos != null)
                    {
                        _articulos.CollectionChanged += FixupArticulos;
                    }
                    OnNavigationPropertyChanged("Articulos");
                }
            }
        }
        // Articulo items linked here through their Almacene end.
        private TrackableCollection<Articulo> _articulos;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulo> Articulos1
        {
            get
            {
                // Items here are linked through their Almacene1 end. Articulos uses Almacene.
                if (_articulos1 == null)
                {
                    // Separate from _articulos, with its own handler.
                    _articulos1 = new TrackableCollection<Articulo>();
                    _articulos1.CollectionChanged += FixupArticulos1;
                }
                return _articulos1;
            }
            set
            {
                if (!ReferenceEquals(_articulos1, value))
                {
                    // Tracking on blocks the swap here as well.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_articulos1 != null)
                    {
                        _articulos1.CollectionChanged -= FixupArticulos1;
                    }
                    // Null is allowed.
                    _articulos1 = value;
                    if (_articulos1 != null)
                    {
                        _articulos1.CollectionChanged += FixupArticulos1;
                    }
                    OnNavigationPropertyChanged("Articulos1");
                }
            }
        }
        // Articulo items linked here through their Almacene1 end.
        private TrackableCollection<Articulo> _articulos1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros
        {
            get
            {
                if (_parametros == null)
                {
                    // First of three Parametro lists; each is created lazily on its own.
                    _parametros = new TrackableCollection<Parametro>();
                    _parametros.CollectionChanged += FixupParametros;
                }
                return _parametros;
            }
            set
            {
                // Identity test first, so no exception for writing back the current list.
                if (!ReferenceEquals(_parametros, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_parametros != null)
                    {
                        // Unhooking keeps the old list from pointing new items at this record.
                        _parametros.CollectionChanged -= FixupParametros;
                    }
                    _parametros = value;
                    if (_parametros != null)
                    {
                        _parametros.CollectionChanged += FixupParametros;
                    }
                    // Listeners are told the name only.
                    OnNavigationPropertyChanged("Parametros");
                }
            }
        }
        // Parametro items linked here through their Almacene end.
        private TrackableCollection<Parametro> _parametros;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros1
        {
            get
            {
                // Items here are linked through their Almacene1 end. Parametros uses Almacene and
                // Parametros2 uses Almacene2.
                if (_parametros1 == null)
                {
                    // Built on first read with FixupParametros1.
                    _parametros1 = new TrackableCollection<Parametro>();
                    _parametros1.CollectionChanged += FixupParametros1;
                }
                return _parametros1;
            }
            set
            {
                if (!ReferenceEquals(_parametros1, value))
                {
                    // Same ban as the other two Parametro lists.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_parametros1 != null)
                    {
                        _parametros1.CollectionChanged -= FixupParametros1;
                    }
                    // Accepts null; the next read builds a new list.
                    _parametros1 = value;
                    if (_parametros1 != null)
                    {
                        _parametros1.CollectionChanged += FixupParametros1;
                    }
                    OnNavigationPropertyChanged("Parametros1");
                }
            }
        }
        // Parametro items linked here through their Almacene1 end.
        private TrackableCollection<Parametro> _parametros1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros2
        {
            get
            {
                // Lazily created like the other two Parametro lists.
                if (_parametros2 == null)
                {
                    _parametros2 = new TrackableCollection<Parametro>();
                    // FixupParametros2 binds added items through their Almacene2 end.
                    _parametros2.CollectionChanged += FixupParametros2;
                }
                return _parametros2;
            }
            set
            {
                // Writing back the same instance is a no-op.
                if (!ReferenceEquals(_parametros2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_parametros2 != null)
                    {
                        _parametros2.CollectionChanged -= FixupParametros2;
                    }
                    // The assigned list's existing items are left as they are.
                    _parametros2 = value;
                    if (_parametros2 != null)
                    {
                        _parametros2.CollectionChanged += FixupParametros2;
                    }
                    OnNavigationPropertyChanged("Parametros2");
                }
            }
        }
        // Parametro items linked here through their Almacene2 end.
        private TrackableCollection<Parametro> _parametros2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get
            {
                // Returns the linked object only; Fk_centro may hold a key while this is null.
                return _centro;
            }
            set
            {
                if (!ReferenceEquals(_centro, value))
                {
                    // The previous Centro is passed on so FixupCentro can remove this record from
                    // its Almacenes. The new one is already in the field when the fixup runs.
                    var previousValue = _centro;
                    // Stored before the fixup, so FixupCentro reads the new Centro through the
                    // property.
                    _centro = value;
                    // Runs before the notification, so listeners hearing "Centro" already see the
                    // matching Fk_centro.
                    FixupCentro(previousValue);
                    // Raised after the Fk_centro notification that the fixup produced.
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        // The key that goes with this reference is _fk_centro.
        private Centro _centro;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Centro> Centros
        {
            get
            {
                // Unlike the Centro reference, this collection lists Centro items that point back
                // here through their own Almacene.
                if (_centros == null)
                {
                    // Created on first read with FixupCentros attached.
                    _centros = new TrackableCollection<Centro>();
                    _centros.CollectionChanged += FixupCentros;
                }
                return _centros;
            }
            set
            {
                if (!ReferenceEquals(_centros, value))
                {
                    // Swapping is refused while tracking, like every other collection.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_centros != null)
                    {
                        _centros.CollectionChanged -= FixupCentros;
                    }
                    // Null allowed; next read builds a new list.
                    _centros = value;
                    if (_centros != null)
                    {
                        _centros.CollectionChanged += FixupCentros;
                    }
                    OnNavigationPropertyChanged("Centros");
                }
            }
        }
        // Centro items linked here through their Almacene end.
        private TrackableCollection<Centro> _centros;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Inventario_cabecera> Inventario_cabecera
        {
            get
            {
                // Lazily created, never null to callers.
                if (_inventario_cabecera == null)
                {
                    _inventario_cabecera = new TrackableCollection<Inventario_cabecera>();
                    // Hooked before return.
                    _inventario_cabecera.CollectionChanged += FixupInventario_cabecera;
                }
                return _inventario_cabecera;
            }
            set
            {
                // Same instance passes silently.
                if (!ReferenceEquals(_inventario_cabecera, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_inventario_cabecera != null)
                    {
                        _inventario_cabecera.CollectionChanged -= FixupInventario_cabecera;
                    }
                    // Stores the caller's instance.
                    _inventario_cabecera = value;
                    if (_inventario_cabecera != null)
                    {
                        _inventario_cabecera.CollectionChanged += FixupInventario_cabecera;
                    }
                    OnNavigationPropertyChanged("Inventario_cabecera");
                }
            }
        }
        // Null until read or assigned.
        private TrackableCollection<Inventario_cabecera> _inventario_cabecera;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Op_lotes_cargados> Op_lotes_cargados
        {
            get
            {
                if (_op_lotes_cargados == null)
                {
                    // Created on first read.
                    _op_lotes_cargados = new TrackableCollection<Op_lotes_cargados>();
                    _op_lotes_cargados.CollectionChanged += FixupOp_lotes_cargados;
                }
                return _op_lotes_cargados;
            }
            set
            {
                if (!ReferenceEquals(_op_lotes_cargados, value))
                {
                    // Blocked while tracking.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_op_lotes_cargados != null)
                    {
                        // Old handler detached first.
                        _op_lotes_cargados.CollectionChanged -= FixupOp_lotes_cargados;
                    }
                    _op_lotes_cargados = value;
                    if (_op_lotes_cargados != null)
                    {
                        _op_lotes_cargados.CollectionChanged += FixupOp_lotes_cargados;
                    }
                    // Notification only.
                    OnNavigationPropertyChanged("Op_lotes_cargados");
                }
            }
        }
        private TrackableCollection<Op_lotes_cargados> _op_lotes_cargados;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Copage> Copages
        {
            get
            {
                if (_copages == null)
                {
                    // Built on first read and hooked at once.
                    _copages = new TrackableCollection<Copage>();
                    _copages.CollectionChanged += FixupCopages;
                }
                return _copages;
            }
            set
            {
                // Writing back the same instance is harmless.
                if (!ReferenceEquals(_copages, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_copages != null)
                    {
                        _copages.CollectionChanged -= FixupCopages;
                    }
                    // Null accepted.
                    _copages = value;
                    if (_copages != null)
                    {
                        _copages.CollectionChanged += FixupCopages;
                    }
                    OnNavigationPropertyChanged("Copages");
                }
            }
        }
        // Copage items linked here through their Almacene end.
        private TrackableCollection<Copage> _copages;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Unidade Unidade
        {
            get
            {
                // Returns the linked unit only; Fk_unidad_tara may hold a key while this is null.
                return _unidade;
            }
            set
            {
                if (!ReferenceEquals(_unidade, value))
                {
                    // The previous unit goes to FixupUnidade, which removes this record from its
                    // Almacenes and moves Fk_unidad_tara.
                    var previousValue = _unidade;
                    // Stored before FixupUnidade runs, so the fixup reads the new unit through the
                    // property.
                    _unidade = value;
                    // The key and the unit's Almacenes are brought in line before listeners hear
                    // "Unidade".
                    FixupUnidade(previousValue);
                    // Follows the Fk_unidad_tara notification raised inside the fixup.
                    OnNavigationPropertyChanged("Unidade");
                }
            }
        }
        // The key that goes with this reference is _fk_unidad_tara.
        private Unidade _unidade;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get
            {
                // Returns the linked article only; Fk_articulo_envase_asociado may hold a code
                // while this is null.
                return _articulo;
            }
            set
            {
                if (!ReferenceEquals(_articulo, value))
                {
                    // The previous article goes to FixupArticulo, which removes this record from
                    // its Almacenes and moves Fk_articulo_envase_asociado.
                    var previousValue = _articulo;
                    // Stored first, so FixupArticulo sees the new value through the property.
                    _articulo = value;
                    // Moves this record between the Almacenes lists of the old and new article and
                    // copies the code.
                    FixupArticulo(previousValue);
                    // Raised after the key notification from the fixup.
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        // The key that goes with this reference is _fk_articulo_envase_asociado.
        private Articulo _articulo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Calidad> Calidads
        {
            get
            {
                // Created lazily on first read.
                if (_calidads == null)
                {
                    _calidads = new TrackableCollection<Calidad>();
                    // FixupCalidads is attached here once per instance.
                    _calidads.CollectionChanged += FixupCalidads;
                }
                return _calidads;
            }
            set
            {
                if (!ReferenceEquals(_calidads, value))
                {
                    // Tracking on blocks replacing the instance.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_calidads != null)
                    {
                        _calidads.CollectionChanged -= FixupCalidads;
                    }
                    // The caller's instance or null is stored.
                    _calidads = value;
                    if (_calidads != null)
                    {
                        _calidads.CollectionChanged += FixupCalidads;
                    }
                    OnNavigationPropertyChanged("Calidads");
                }
            }
        }
        // Calidad items linked here through their Almacene end.
        private TrackableCollection<Calidad> _calidads;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Inventario_linea> Inventario_linea
        {
            get
            {
                if (_inventario_linea == null)
                {
                    // Built on first read.
                    _inventario_linea = new TrackableCollection<Inventario_linea>();
                    _inventario_linea.CollectionChanged += FixupInventario_linea;
                }
                return _inventario_linea;
            }
            set
            {
                // Identity check first.
                if (!ReferenceEquals(_inventario_linea, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_inventario_linea != null)
                    {
                        // Old instance detached before the field changes.
                        _inventario_linea.CollectionChanged -= FixupInventario_linea;
                    }
                    _inventario_linea = value;
                    if (_inventario_linea != null)
                    {
                        _inventario_linea.CollectionChanged += FixupInventario_linea;
                    }
                    // Notification only, no state change.
                    OnNavigationPropertyChanged("Inventario_linea");
                }
            }
        }
        private TrackableCollection<Inventario_linea> _inventario_linea;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Movimiento> Movimientos
        {
            get
            {
                // Created the first time it is read.
                if (_movimientos == null)
                {
                    _movimientos = new TrackableCollection<Movimiento>();
                    // Hooked before return.
                    _movimientos.CollectionChanged += FixupMovimientos;
                }
                return _movimientos;
            }
            set
            {
                if (!ReferenceEquals(_movimientos, value))
                {
                    // Blocked while tracking.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_movimientos != null)
                    {
                        _movimientos.CollectionChanged -= FixupMovimientos;
                    }
                    // Null accepted.
                    _movimientos = value;
                    if (_movimientos != null)
                    {
                        _movimientos.CollectionChanged += FixupMovimientos;
                    }
                    OnNavigationPropertyChanged("Movimientos");
                }
            }
        }
        // Movimiento items linked here through their Almacene end.
        private TrackableCollection<Movimiento> _movimientos;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Movimientos_temporales> Movimientos_temporales
        {
            get
            {
                if (_movimientos_temporales == null)
                {
                    // Lazily created and hooked.
                    _movimientos_temporales = new TrackableCollection<Movimientos_temporales>();
                    _movimientos_temporales.CollectionChanged += FixupMovimientos_temporales;
                }
                return _movimientos_temporales;
            }
            set
            {
                // Same instance means no work.
                if (!ReferenceEquals(_movimientos_temporales, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_movimientos_temporales != null)
                    {
                        // Unhooked before the swap.
                        _movimientos_temporales.CollectionChanged -= FixupMovimientos_temporales;
                    }
                    _movimientos_temporales = value;
                    if (_movimientos_temporales != null)
                    {
                        _movimientos_temporales.CollectionChanged += FixupMovimientos_temporales;
                    }
                    // Raised after the new handler is attached.
                    OnNavigationPropertyChanged("Movimientos_temporales");
                }
            }
        }
        // Null until read or assigned.
        private TrackableCollection<Movimientos_temporales> _movimientos_temporales;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Seccione Seccione
        {
            get
            {
                // Returns the linked section only; Fk_seccion may hold a key while this is null.
                return _seccione;
            }
            set
            {
                if (!ReferenceEquals(_seccione, value))
                {
                    // The previous section goes to FixupSeccione, which removes this record from
                    // its Almacenes and moves Fk_seccion.
                    var previousValue = _seccione;
                    // Stored first, so FixupSeccione reads the new section through the property.
                    _seccione = value;
                    // Brings Fk_seccion and both sections' Almacenes in line before listeners hear
                    // of the change.
                    FixupSeccione(previousValue);
                    // Raised after the Fk_seccion notification from the fixup.
                    OnNavigationPropertyChanged("Seccione");
                }
            }
        }
        // The key that goes with this reference is _fk_seccion.
        private Seccione _seccione;

        #endregion

        // Protected and virtual: an override that skips the base call also skips the state move,
        // the event and the PuedeCerrar reset for every scalar setter.
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added stays Added, so a new record is still inserted. Deleted stays Deleted, so a
            // pending delete is not turned into an update. Every other state becomes Modified.
            // This runs for every scalar change, whether tracking is on or off, including the key
            // copies made by the reference fixups and the values the serializer writes.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                // Reached with tracking on or off, so even an untracked record moves to Modified
                // on its first real change; HandleObjectStateChanging acts only on Deleted, so
                // this move never clears links.
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                // Listeners run synchronously inside the setter. One that throws ends the call
                // here, after the value and state have changed but before PuedeCerrar is cleared.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Any scalar change clears PuedeCerrar. That includes one written while the serializer
            // fills the record, or a key copied by a fixup. Navigation-only changes leave it as it
            // is.
            PuedeCerrar = false;
        }
    
        // Called by every collection and reference setter after its work is done, and by no scalar
        // setter.
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            // Navigation assignments only notify listeners. They change neither the object state
            // nor PuedeCerrar. When a reference assignment also moves a key, the key's own setter
            // reports that change.
            if (_propertyChanged != null)
            {
                // Same event as scalar changes; a listener tells the two kinds apart only by the
                // property name.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region INotifyPropertyChanged
        // Implemented explicitly, so listeners must subscribe through an INotifyPropertyChanged
        // reference. The class has no public PropertyChanged event.
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                // Delegate combination keeps duplicates, so subscribing one handler twice delivers
                // each change twice.
                _propertyChanged += value;
            }
            remove
            {
                // Takes out the last matching copy; removing a handler that was never added does
                // nothing.
                _propertyChanged -= value;
            }
        }
        
        // Null while nobody is subscribed, which is why both raising methods test it first.
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion

        #region ChangeTracking
    
        // The tracker is a data member, so the state and values it holds travel with the record
        // through the service. XmlIgnore keeps XmlSerializer off it.
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first use, so the property is never null. It is hooked to
                // HandleObjectStateChanging at once, so a delete always clears navigations.
                if (_changeTracker == null)
                {
                    // A tracker created here is not switched on by this getter;
                    // OnDeserializedMethod is the place in this class that enables it.
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The subscription moves with the tracker: a replaced tracker no longer triggers
                // navigation clearing for this record. Assigning null is allowed, and the next
                // read builds a fresh tracker.
                if (_changeTracker != null)
                {
                    // Unhooked first, so an outgoing tracker still used elsewhere no longer clears
                    // this record's links when it moves to Deleted.
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // A tracker read from a payload arrives through this setter and is hooked below
                // like any other.
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        // Null until first read or assignment; read through the property everywhere in this class.
        private ObjectChangeTracker _changeTracker;

        // Hooked by the ChangeTracker property whenever a tracker is created or assigned.
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Reacts while the state is changing to Deleted, so links are cut as part of the
            // delete itself. Every other transition leaves navigations alone.
            if (e.NewState == ObjectState.Deleted)
            {
                // Any key that was not already null is written null during this call, so
                // PuedeCerrar ends false for a deleted record that had one of these links.
                ClearNavigationProperties();
            }
        }
        // True only between OnDeserializingMethod and OnDeserializedMethod. While it is set, the
        // key setters keep their references and every fixup returns at once. Scalar setters still
        // raise changes during that time.
        protected bool IsDeserializing { get; private set; }

        // The serializer calls this before reading any member, so the first setter it runs already
        // sees IsDeserializing.
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before any member arrives; the fixups and collection handlers test it so that
            // the half-read graph is not rewired.
            IsDeserializing = true;
        }

        // Runs after this record's members have been read.
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Cleared first, so the ChangeTracker read below and every later setter run with full
            // linking again.
            IsDeserializing = false;
            // Tracking is switched on only after the whole graph has been read, so a record
            // received through the service arrives tracked. From then on, the collection setters
            // refuse a replacement instance.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Only the principal's move to Deleted cascades here. Its other state changes do not
            // touch this record.
            if (e.NewState == ObjectState.Deleted)
            {
                // Reacts to another record's tracker, the sender; this record's own state is not
                // checked before MarkAsDeleted is called.
                this.MarkAsDeleted();
            }
        }
        #endregion
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            // Empties every collection and nulls every reference, so that a deleted record keeps
            // no links to others. Each Clear goes through the matching collection handler, which
            // detaches items only as far as the change reports them in OldItems. Nulling
            // Almacene1, Centro, Unidade, Articulo and Seccione runs their fixups with skipKeys
            // false. As a result Fk_almacen_libros, Fk_centro, Fk_unidad_tara,
            // Fk_articulo_envase_asociado and Fk_seccion all become null, each raising a property
            // change and clearing PuedeCerrar.
            this.Fac_compra_lineas_lotes.Clear();
            // Each Clear reads the getter first, so a collection that was still null is created
            // here only to be emptied.
            this.Facturas_simpl_lineas.Clear();
            this.Facturas_venta_lineas_lotes.Clear();
            this.Hoja_carga_linea.Clear();
            this.Ped_venta_lineas_lotes.Clear();
            this.Traspasos_lineas.Clear();
            // Clears only the Almacene1 ends of these lines; their Almacene ends are handled by
            // the clear above.
            this.Traspasos_lineas1.Clear();
            this.Lotes_tratamientos.Clear();
            // Same split as the transfer lines: this one touches the Almacene1 ends only.
            this.Lotes_tratamientos1.Clear();
            this.Alb_liq_lin.Clear();
            this.Libros_movimientos.Clear();
            this.Plantillas_calidad.Clear();
            this.Op_componentes_lotes.Clear();
            this.Op_componentes_lotes_real.Clear();
            this.Calidad_lineas.Clear();
            this.Palets.Clear();
            this.Copages_lineas.Clear();
            this.Archivo_RVC.Clear();
            this.Contratos_venta_lineas_lotes.Clear();
            this.Ped_compra_lineas_lotes.Clear();
            // Clearing Almacenes1 runs FixupAlmacenes1 for the reported items, which nulls each
            // child's Almacene1 and, through its FixupAlmacene1, its Fk_almacen_libros.
            this.Almacenes1.Clear();
            // Done after Almacenes1 is emptied. When the old parent's FixupAlmacenes1 handles the
            // removal, it finds this record already pointing at null and writes nothing more.
            this.Almacene1 = null;
            // Clears the Almacene1 ends of these lines only.
            this.Libros_movimientos1.Clear();
            this.Alb_venta_lineas_lotes.Clear();
            this.Alb_compra_lineas_lotes.Clear();
            this.Cargas_descargas.Clear();
            this.Articulos_centros.Clear();
            this.Ops.Clear();
            this.Articulos.Clear();
            this.Articulos1.Clear();
            this.Parametros.Clear();
            this.Parametros1.Clear();
            // Clears the Almacene2 ends; the Almacene and Almacene1 ends went with Parametros and
            // Parametros1.
            this.Parametros2.Clear();
            // Runs FixupCentro, which removes this record from that Centro's Almacenes and nulls
            // Fk_centro.
            this.Centro = null;
            // Separate from the Centro reference nulled just above: this clears the Almacene end
            // of Centro items.
            this.Centros.Clear();
            this.Inventario_cabecera.Clear();
            this.Op_lotes_cargados.Clear();
            this.Copages.Clear();
            // Runs FixupUnidade: this record leaves the unit's Almacenes and Fk_unidad_tara
            // becomes null.
            this.Unidade = null;
            // Runs FixupArticulo: this record leaves the article's Almacenes and
            // Fk_articulo_envase_asociado becomes null.
            this.Articulo = null;
            this.Calidads.Clear();
            this.Inventario_linea.Clear();
            this.Movimientos.Clear();
            this.Movimientos_temporales.Clear();
            // Runs FixupSeccione: this record leaves the section's Almacenes and Fk_seccion
            // becomes null.
            this.Seccione = null;
        }

    	// Almacene
    
        private void FixupAlmacene1(Almacene previousValue, bool skipKeys = false)
        {
            // Runs after the Almacene1 field already holds the new parent. It keeps four things in
            // step: the old parent's Almacenes1, the new parent's Almacenes1, Fk_almacen_libros,
            // and the tracker's original value. During deserialization it does nothing, so no
            // inverse collection or key is touched while the graph is half read.
            if (IsDeserializing)
            {
                // Returns before any inverse list, key or tracker entry is touched.
                return;
            }
    
            // Contains is checked first so that an old parent which never listed this record gets
            // no removal.
            if (previousValue != null && previousValue.Almacenes1.Contains(this))
            {
                // The old parent's FixupAlmacenes1 then sees this record's Almacene1 already
                // pointing elsewhere, so it leaves the new link alone and only records the removal
                // on its own tracker if that is on.
                previousValue.Almacenes1.Remove(this);
            }
    
            // Read through the property, so the fixup sees the value the setter has just stored.
            if (Almacene1 != null)
            {
                // Adding fires the parent's FixupAlmacenes1, which assigns Almacene1 back to this
                // record. The ReferenceEquals guard in the Almacene1 setter makes that assignment
                // a no-op, which ends the round trip.
                Almacene1.Almacenes1.Add(this);
                // Copying the parent's key makes the Fk_almacen_libros setter find
                // Almacene1.Codigo equal to the new value, so the reference survives. A real key
                // change also marks this record Modified and clears PuedeCerrar. Example: a parent
                // with Codigo "B2" gives Fk_almacen_libros "B2".
                Fk_almacen_libros = Almacene1.Codigo;
            }
            else if (!skipKeys)
            {
                // With skipKeys true, a cleared reference leaves the key as it was. The setter and
                // ClearNavigationProperties both leave skipKeys false, so assigning null to
                // Almacene1 always nulls Fk_almacen_libros.
                Fk_almacen_libros = null;
            }
    
            // With tracking off, the links and the key still move but nothing about the
            // relationship is recorded.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // OriginalValues holds object, so == compares references here. If the reference is
                // set back to the instance first recorded, the entry is dropped and the
                // relationship no longer counts as changed. Example: the original is P. Setting Q
                // records P, and setting P again removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene1")
                    && ChangeTracker.OriginalValues["Almacene1"] == Almacene1)
                {
                    // If the recorded original was null, clearing the parent again removes the
                    // entry the same way: null equals null.
                    ChangeTracker.OriginalValues.Remove("Almacene1");
                }
                else
                {
                    // Reached for every other new value, null included, so clearing the parent
                    // also hands the tracker what it was.
                    ChangeTracker.RecordOriginalValue("Almacene1", previousValue);
                }
                // A parent attached to a tracked record has StartTracking called when its own
                // tracker is off, so both ends of the link are tracked from then on.
                if (Almacene1 != null && !Almacene1.ChangeTracker.ChangeTrackingEnabled)
                {
                    // Only the parent is started here; the old parent's tracker is left as it is.
                    Almacene1.StartTracking();
                }
            }
        }
    
        // Same steps as FixupAlmacene1, for Centro. Here the inverse collection is
        // Centro.Almacenes and the key is Fk_centro. It does nothing while the serializer is
        // reading the graph.
        private void FixupCentro(Centro previousValue, bool skipKeys = false)
        {
            // Returns before Centro.Almacenes or Fk_centro is touched.
            if (IsDeserializing)
            {
                return;
            }
    
            // Example: moving from Centro A to Centro B first takes this record out of A.Almacenes
            // here, then adds it to B.Almacenes below.
            if (previousValue != null && previousValue.Almacenes.Contains(this))
            {
                // Removal happens after _centro already holds the new value.
                previousValue.Almacenes.Remove(this);
            }
    
            if (Centro != null)
            {
                // Adding this record to Centro.Almacenes hands the inverse link to Centro's own
                // collection handling.
                Centro.Almacenes.Add(this);
                // Copying the key makes the Fk_centro setter see a matching Centro.Codigo and keep
                // the reference. Example: Centro.Codigo 12 gives Fk_centro 12.
                Fk_centro = Centro.Codigo;
            }
            else if (!skipKeys)
            {
                // Nulling Centro also nulls Fk_centro, because every call shown leaves skipKeys
                // false.
                Fk_centro = null;
            }
    
            // With tracking off, the links and Fk_centro still move but no relationship change is
            // recorded.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // This is a reference comparison. Restoring the originally recorded Centro removes
                // the entry instead of recording a second change.
                if (ChangeTracker.OriginalValues.ContainsKey("Centro")
                    && ChangeTracker.OriginalValues["Centro"] == Centro)
                {
                    // Example: Centro was C1 when tracking began; setting C2 records C1, and
                    // setting C1 again drops the entry.
                    ChangeTracker.OriginalValues.Remove("Centro");
                }
                else
                {
                    // Reached for every other value, null included.
                    ChangeTracker.RecordOriginalValue("Centro", previousValue);
                }
                if (Centro != null && !Centro.ChangeTracker.ChangeTrackingEnabled)
                {
                    // A Centro attached to a tracked record is brought into tracking as well.
                    Centro.StartTracking();
                }
            }
        }
    
        // Same steps as FixupAlmacene1, for the tare unit. The inverse collection is
        // Unidade.Almacenes and the key is Fk_unidad_tara.
        private void FixupUnidade(Unidade previousValue, bool skipKeys = false)
        {
            // Returns before the unit's Almacenes or Fk_unidad_tara is touched.
            if (IsDeserializing)
            {
                return;
            }
    
            // The old unit loses this record only if its Almacenes listed it.
            if (previousValue != null && previousValue.Almacenes.Contains(this))
            {
                // Runs after _unidade already holds the new unit.
                previousValue.Almacenes.Remove(this);
            }
    
            if (Unidade != null)
            {
                Unidade.Almacenes.Add(this);
                // Example: a Unidade with Codigo 3 gives Fk_unidad_tara 3, and the key setter
                // keeps the reference because the values match.
                Fk_unidad_tara = Unidade.Codigo;
            }
            else if (!skipKeys)
            {
                // Example: a unit with Codigo 3 set to null removes this record from that unit's
                // Almacenes and moves Fk_unidad_tara from 3 to null.
                Fk_unidad_tara = null;
            }
    
            // With tracking off, nothing about the relationship is recorded.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Putting the original Unidade instance back removes the entry, so no relationship
                // change remains.
                if (ChangeTracker.OriginalValues.ContainsKey("Unidade")
                    && ChangeTracker.OriginalValues["Unidade"] == Unidade)
                {
                    // Putting the first recorded unit back leaves no entry.
                    ChangeTracker.OriginalValues.Remove("Unidade");
                }
                else
                {
                    // Reached for every other value, null included.
                    ChangeTracker.RecordOriginalValue("Unidade", previousValue);
                }
                if (Unidade != null && !Unidade.ChangeTracker.ChangeTrackingEnabled)
                {
                    // The new unit is started only if its own tracker is off.
                    Unidade.StartTracking();
                }
            }
        }
    
        // Same steps as FixupAlmacene1, for the associated container article. The inverse
        // collection is Articulo.Almacenes and the key is Fk_articulo_envase_asociado. This
        // relationship is separate from the Articulos and Articulos1 collections.
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            // Returns before the article's Almacenes or the key is touched.
            if (IsDeserializing)
            {
                return;
            }
    
            // The old article loses this record only if its Almacenes listed it.
            if (previousValue != null && previousValue.Almacenes.Contains(this))
            {
                // Runs after _articulo already holds the new article.
                previousValue.Almacenes.Remove(this);
            }
    
            if (Articulo != null)
            {
                // Adding here hands the inverse link to the article's own collection handling.
                Articulo.Almacenes.Add(this);
                // The comparison is ordinal, so an Articulo whose Codigo differs only in case from
                // the stored key still replaces it.
                Fk_articulo_envase_asociado = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                // Example: clearing an article whose Codigo is "E7" moves
                // Fk_articulo_envase_asociado from "E7" to null.
                Fk_articulo_envase_asociado = null;
            }
    
            // With tracking off, no relationship change is recorded.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && ChangeTracker.OriginalValues["Articulo"] == Articulo)
                {
                    // Example: original A1, then A2, then A1 again leaves no entry.
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    // Reached for every other value, null included.
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    // The new article is started only if its tracker is off.
                    Articulo.StartTracking();
                }
            }
        }
    
        // Same steps as FixupAlmacene1, for Seccione. The inverse collection is Seccione.Almacenes
        // and the key is Fk_seccion.
        private void FixupSeccione(Seccione previousValue, bool skipKeys = false)
        {
            // Returns before the section's Almacenes or Fk_seccion is touched.
            if (IsDeserializing)
            {
                return;
            }
    
            // The old section loses this record only if its Almacenes listed it.
            if (previousValue != null && previousValue.Almacenes.Contains(this))
            {
                // Runs after _seccione already holds the new section.
                previousValue.Almacenes.Remove(this);
            }
    
            if (Seccione != null)
            {
                Seccione.Almacenes.Add(this);
                // Example: a Seccione with Codigo 4 gives Fk_seccion 4. A null Seccione gives a
                // null Fk_seccion.
                Fk_seccion = Seccione.Codigo;
            }
            else if (!skipKeys)
            {
                // With skipKeys left false by every shown call, clearing Seccione nulls
                // Fk_seccion.
                Fk_seccion = null;
            }
    
            // With tracking off, no relationship change is recorded.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Seccione")
                    && ChangeTracker.OriginalValues["Seccione"] == Seccione)
                {
                    // Restoring the first recorded section leaves no entry.
                    ChangeTracker.OriginalValues.Remove("Seccione");
                }
                else
                {
                    // Reached for every other value, null included.
                    ChangeTracker.RecordOriginalValue("Seccione", previousValue);
                }
                if (Seccione != null && !Seccione.ChangeTracker.ChangeTrackingEnabled)
                {
                    // The new section is started only if its tracker is off.
                    Seccione.StartTracking();
                }
            }
        }

        // Runs for changes on the instance held in _fac_compra_lineas_lotes; sender is not read.
        private void FixupFac_compra_lineas_lotes(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Keeps each item's Almacene reference in step with membership in
            // Fac_compra_lineas_lotes. It does nothing while the serializer is reading, when both
            // ends come from the payload.
            if (IsDeserializing)
            {
                return;
            }
    
            // A removal-only change carries no NewItems, so this block is skipped for it.
            if (e.NewItems != null)
            {
                // Each entry is cast to Fac_compra_lineas_lotes, so an entry of another type
                // throws InvalidCastException after earlier entries were linked.
                foreach (Fac_compra_lineas_lotes item in e.NewItems)
                {
                    // Each new item is pointed back at this record through its Almacene end.
                    item.Almacene = this;
                    // Tracking work happens only when this record is tracked. An item added to an
                    // untracked record is linked but not recorded, and its own tracker is left as
                    // it is.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // Started before the addition is recorded, so the item is tracked by
                            // the time this record lists it.
                            item.StartTracking();
                        }
                        // Recorded under the literal property name. If the property is renamed,
                        // this string must change with it.
                        ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra_lineas_lotes", item);
                    }
                }
            }
    
            // Removals, a Clear included, are handled only through OldItems. A change that reports
            // none detaches nothing here.
            if (e.OldItems != null)
            {
                foreach (Fac_compra_lineas_lotes item in e.OldItems)
                {
                    // Cleared only while the item still points here. An item that already points
                    // at another Almacene keeps that link.
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        // This handler writes none of this record's own scalar values, so a
                        // removal alone does not clear PuedeCerrar here.
                        item.Almacene = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Recorded even for an item that had already moved to another Almacene and
                        // so kept its link above.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra_lineas_lotes", item);
                    }
                }
            }
        }
    
        // Runs for changes on _facturas_simpl_lineas; sender is not read.
        private void FixupFacturas_simpl_lineas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                // Neither additions nor removals are recorded while the serializer is reading.
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_simpl_lineas item in e.NewItems)
                {
                    // An item taken from another Almacene's list is repointed here by this
                    // assignment; this handler does not remove it from the other list.
                    item.Almacene = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The name string identifies this collection to the tracker; it must match
                        // the property name.
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_simpl_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_simpl_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        // Only the item's Almacene end is cleared; the item itself is not marked
                        // deleted.
                        item.Almacene = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Recorded whether or not the link was cleared above.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_simpl_lineas", item);
                    }
                }
            }
        }
    
        // Runs for changes on _facturas_venta_lineas_lotes.
        private void FixupFacturas_venta_lineas_lotes(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Additions are handled before removals, so in a replace of A by B, B is pointed here
            // before A is let go.
            if (e.NewItems != null)
            {
                foreach (Facturas_venta_lineas_lotes item in e.NewItems)
                {
                    // Goes through the item's property, so the item's own setter logic runs for
                    // each new entry.
                    item.Almacene = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // An item already tracked is not started again.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta_lineas_lotes", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_venta_lineas_lotes item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        // An item that already points at another Almacene keeps that link.
                        item.Almacene = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta_lineas_lotes", item);
                    }
                }
            }
        }
    
        // Runs for changes on _hoja_carga_linea.
        private void FixupHoja_carga_linea(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Hoja_carga_linea item in e.NewItems)
                {
                    // Adding the same item twice runs this twice; the second assignment repeats
                    // the same reference.
                    item.Almacene = this;
                    // With tracking off, items are linked but the tracker hears nothing of these
                    // adds.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Hoja_carga_linea", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Hoja_carga_linea item in e.OldItems)
                {
                    // Guarded by identity, so a line already moved elsewhere is not pulled back to
                    // null.
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        item.Almacene = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Hoja_carga_linea", item);
                    }
                }
            }
        }
    
        // Runs for changes on _ped_venta_lineas_lotes.
        private void FixupPed_venta_lineas_lotes(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                // Items are handled one by one; an exception from one item's setter leaves earlier
                // ones linked and later ones untouched.
                foreach (Ped_venta_lineas_lotes item in e.NewItems)
                {
                    item.Almacene = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Made only when this record's tracking is on.
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta_lineas_lotes", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_venta_lineas_lotes item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        // Removing a line only unlinks it; nothing here deletes it.
                        item.Almacene = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta_lineas_lotes", item);
                    }
                }
            }
        }
    
        // Runs for changes on _traspasos_lineas, binding items through their Almacene end.
        private void FixupTraspasos_lineas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Traspasos_lineas item in e.NewItems)
                {
                    // The line's Almacene1 end is left alone; Traspasos_lineas1 handles that one.
                    item.Almacene = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Traspasos_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Traspasos_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        // Clears only the Almacene end of the line.
                        item.Almacene = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Traspasos_lineas", item);
                    }
                }
            }
        }
    
        // Runs for changes on _traspasos_lineas1.
        private void FixupTraspasos_lineas1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Traspasos_lineas item in e.NewItems)
                {
                    // This relationship is separate from Traspasos_lineas: items are bound through
                    // their Almacene1 end, so one line can name two different warehouses through
                    // the two collections.
                    item.Almacene1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recorded under "Traspasos_lineas1", apart from the entries for
                        // Traspasos_lineas.
                        ChangeTracker.RecordAdditionToCollectionProperties("Traspasos_lineas1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Traspasos_lineas item in e.OldItems)
                {
                    // Only the Almacene1 end is cleared. The line's Almacene end, if any, is left
                    // alone.
                    if (ReferenceEquals(item.Almacene1, this))
                    {
                        item.Almacene1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Recorded whether or not the Almacene1 end was cleared.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Traspasos_lineas1", item);
                    }
                }
            }
        }

        // Runs for changes on _lotes_tratamientos, binding items through their Almacene end.
        private void FixupLotes_tratamientos(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Lotes_tratamientos item in e.NewItems)
                {
                    // The item's Almacene1 end is left as it is.
                    item.Almacene = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Listed under "Lotes_tratamientos" only.
                        ChangeTracker.RecordAdditionToCollectionProperties("Lotes_tratamientos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Lotes_tratamientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        // Only the Almacene end is cleared.
                        item.Almacene = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Lotes_tratamientos", item);
                    }
                }
            }
        }
    
        // Runs for changes on _lotes_tratamientos1.
        private void FixupLotes_tratamientos1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Lotes_tratamientos item in e.NewItems)
                {
                    // This is the second relationship to Lotes_tratamientos, bound through the
                    // item's Almacene1 rather than Almacene.
                    item.Almacene1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recorded under "Lotes_tratamientos1", apart from the first relationship.
                        ChangeTracker.RecordAdditionToCollectionProperties("Lotes_tratamientos1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Lotes_tratamientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene1, this))
                    {
                        // The Almacene end of the item is left alone.
                        item.Almacene1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Lotes_tratamientos1", item);
                    }
                }
            }
        }

        // Runs for changes on _alb_liq_lin.
        private void FixupAlb_liq_lin(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_liq_lin item in e.NewItems)
                {
                    // Each added line points back at this record.
                    item.Almacene = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // Started only if its own tracker is off.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_liq_lin", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_liq_lin item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        // Unlinked only while it still points here.
                        item.Almacene = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_liq_lin", item);
                    }
                }
            }
        }
    
        // Runs for changes on _libros_movimientos, binding through the Almacene end.
        private void FixupLibros_movimientos(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Libros_movimientos item in e.NewItems)
                {
                    // The entry's Almacene1 end is untouched; Libros_movimientos1 handles that.
                    item.Almacene = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Libros_movimientos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Libros_movimientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        // Clears only the Almacene end.
                        item.Almacene = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Libros_movimientos", item);
                    }
                }
            }
        }
    
        // Runs for changes on _plantillas_calidad.
        private void FixupPlantillas_calidad(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Plantillas_calidad item in e.NewItems)
                {
                    // A template moved from another Almacene points here after this assignment;
                    // the other list is not edited by this handler.
                    item.Almacene = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Tracker entry under "Plantillas_calidad".
                        ChangeTracker.RecordAdditionToCollectionProperties("Plantillas_calidad", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Plantillas_calidad item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        // Not deleted, only unlinked.
                        item.Almacene = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Plantillas_calidad", item);
                    }
                }
            }
        }
    
        // Runs for changes on _op_componentes_lotes.
        private void FixupOp_componentes_lotes(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Op_componentes_lotes item in e.NewItems)
                {
                    // Points the added entry back at this record through its Almacene end.
                    item.Almacene = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recorded only with tracking on.
                        ChangeTracker.RecordAdditionToCollectionProperties("Op_componentes_lotes", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Op_componentes_lotes item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        // Guarded by identity, so entries already moved keep their new link.
                        item.Almacene = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Op_componentes_lotes", item);
                    }
                }
            }
        }
    
        // Runs for changes on _op_componentes_lotes_real.
        private void FixupOp_componentes_lotes_real(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Op_componentes_lotes_real item in e.NewItems)
                {
                    // Separate from Op_componentes_lotes; the two lists have their own handlers
                    // and names.
                    item.Almacene = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Tracker entry under "Op_componentes_lotes_real".
                        ChangeTracker.RecordAdditionToCollectionProperties("Op_componentes_lotes_real", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Op_componentes_lotes_real item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        // Only unlinks; nothing deletes the entry.
                        item.Almacene = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Op_componentes_lotes_real", item);
                    }
                }
            }
        }
    
        // Runs for changes on _calidad_lineas.
        private void FixupCalidad_lineas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Calidad_lineas item in e.NewItems)
                {
                    // Points each new line at this record.
                    item.Almacene = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // Started only if untracked.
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
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        // Cleared only while still pointing here.
                        item.Almacene = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Calidad_lineas", item);
                    }
                }
            }
        }
    
        // Runs for changes on _palets.
        private void FixupPalets(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Palet item in e.NewItems)
                {
                    // A pallet taken from another Almacene's list points here after this; the
                    // other list is not edited by this handler.
                    item.Almacene = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Tracker entry under "Palets".
                        ChangeTracker.RecordAdditionToCollectionProperties("Palets", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Palet item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        // Unlinked only, not deleted.
                        item.Almacene = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Palets", item);
                    }
                }
            }
        }
    
        // Runs for changes on _copages_lineas.
        private void FixupCopages_lineas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Copages_lineas item in e.NewItems)
                {
                    // Points each new line back at this record.
                    item.Almacene = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recorded only with tracking on.
                        ChangeTracker.RecordAdditionToCollectionProperties("Copages_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Copages_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        // Guarded by identity.
                        item.Almacene = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Copages_lineas", item);
                    }
                }
            }
        }
    
        // Runs for changes on _archivo_RVC.
        private void FixupArchivo_RVC(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Archivo_RVC item in e.NewItems)
                {
                    // Each added entry points here through its Almacene end.
                    item.Almacene = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Tracker entry under "Archivo_RVC".
                        ChangeTracker.RecordAdditionToCollectionProperties("Archivo_RVC", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Archivo_RVC item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        // Only unlinks the entry.
                        item.Almacene = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Archivo_RVC", item);
                    }
                }
            }
        }
    
        // Runs for changes on _contratos_venta_lineas_lotes.
        private void FixupContratos_venta_lineas_lotes(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Contratos_venta_lineas_lotes item in e.NewItems)
                {
                    // Points each new entry back at this record.
                    item.Almacene = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recorded only when this record is tracked.
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_venta_lineas_lotes", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Contratos_venta_lineas_lotes item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        // Cleared only while still pointing here.
                        item.Almacene = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_venta_lineas_lotes", item);
                    }
                }
            }
        }
    
        // Runs for changes on _ped_compra_lineas_lotes.
        private void FixupPed_compra_lineas_lotes(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_compra_lineas_lotes item in e.NewItems)
                {
                    // Each new entry points back at this record.
                    item.Almacene = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Tracker entry under "Ped_compra_lineas_lotes".
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra_lineas_lotes", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_compra_lineas_lotes item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        // Unlinked only, not deleted.
                        item.Almacene = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra_lineas_lotes", item);
                    }
                }
            }
        }
    
        // Self-relationship handler: items are other Almacene records, so each assignment below
        // runs that record's own FixupAlmacene1.
        private void FixupAlmacenes1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Almacene item in e.NewItems)
                {
                    // Assigning through the item's Almacene1 setter runs that item's
                    // FixupAlmacene1. That takes the item out of its previous parent's Almacenes1
                    // and copies this Codigo into its Fk_almacen_libros.
                    item.Almacene1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // The child record is started only if its own tracker is off.
                            item.StartTracking();
                        }
                        // Recorded on this record's tracker; the child's own Almacene1 change is
                        // recorded by its FixupAlmacene1 on its tracker.
                        ChangeTracker.RecordAdditionToCollectionProperties("Almacenes1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Almacene item in e.OldItems)
                {
                    // Detaching runs the item's FixupAlmacene1, which also nulls its
                    // Fk_almacen_libros and marks it changed.
                    if (ReferenceEquals(item.Almacene1, this))
                    {
                        item.Almacene1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Recorded whether or not the child was detached above.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Almacenes1", item);
                    }
                }
            }
        }
    
        // Runs for changes on _libros_movimientos1.
        private void FixupLibros_movimientos1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Libros_movimientos item in e.NewItems)
                {
                    // This is the second relationship to Libros_movimientos, bound through the
                    // item's Almacene1 end.
                    item.Almacene1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recorded under "Libros_movimientos1", apart from the Almacene
                        // relationship.
                        ChangeTracker.RecordAdditionToCollectionProperties("Libros_movimientos1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Libros_movimientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene1, this))
                    {
                        // Clears only the Almacene1 end.
                        item.Almacene1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Libros_movimientos1", item);
                    }
                }
            }
        }
    
        // Runs for changes on _alb_venta_lineas_lotes.
        private void FixupAlb_venta_lineas_lotes(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_venta_lineas_lotes item in e.NewItems)
                {
                    // Points each new entry back at this record.
                    item.Almacene = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recorded only with tracking on.
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_venta_lineas_lotes", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_venta_lineas_lotes item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        // Unlinked only while still pointing here.
                        item.Almacene = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta_lineas_lotes", item);
                    }
                }
            }
        }
    
        // Runs for changes on _alb_compra_lineas_lotes.
        private void FixupAlb_compra_lineas_lotes(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_compra_lineas_lotes item in e.NewItems)
                {
                    // Each added entry points here through its Almacene end.
                    item.Almacene = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Tracker entry under "Alb_compra_lineas_lotes".
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra_lineas_lotes", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_compra_lineas_lotes item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        // Only unlinks the entry.
                        item.Almacene = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra_lineas_lotes", item);
                    }
                }
            }
        }
    
        // Runs for changes on _cargas_descargas.
        private void FixupCargas_descargas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Cargas_descargas item in e.NewItems)
                {
                    // Points each new entry back at this record.
                    item.Almacene = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recorded only when tracked.
                        ChangeTracker.RecordAdditionToCollectionProperties("Cargas_descargas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Cargas_descargas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        // Guarded by identity.
                        item.Almacene = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Cargas_descargas", item);
                    }
                }
            }
        }
    
        // Runs for changes on _articulos_centros.
        private void FixupArticulos_centros(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Articulos_centros item in e.NewItems)
                {
                    // Each added entry points here through its Almacene end.
                    item.Almacene = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Tracker entry under "Articulos_centros".
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos_centros", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Articulos_centros item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        // Unlinked only, not deleted.
                        item.Almacene = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos_centros", item);
                    }
                }
            }
        }
    
        // Runs for changes on _ops.
        private void FixupOps(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Op item in e.NewItems)
                {
                    // Points each new entry back at this record.
                    item.Almacene = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recorded only with tracking on.
                        ChangeTracker.RecordAdditionToCollectionProperties("Ops", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Op item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        // Cleared only while still pointing here.
                        item.Almacene = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ops", item);
                    }
                }
            }
        }
    
        // Runs for changes on _articulos, binding through the Almacene end.
        private void FixupArticulos(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Articulo item in e.NewItems)
                {
                    // The article's Almacene1 end and its Almacenes list are not touched here.
                    item.Almacene = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Tracker entry under "Articulos".
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Articulo item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        // Only the Almacene end is cleared.
                        item.Almacene = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos", item);
                    }
                }
            }
        }
    
        // Runs for changes on _articulos1.
        private void FixupArticulos1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Articulo item in e.NewItems)
                {
                    // This is the second Articulo relationship, bound through the item's
                    // Almacene1. It is unrelated to the single Articulo reference held in
                    // Fk_articulo_envase_asociado.
                    item.Almacene1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recorded under "Articulos1", apart from the Articulos entries.
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Articulo item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene1, this))
                    {
                        // Clears only the Almacene1 end.
                        item.Almacene1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos1", item);
                    }
                }
            }
        }
    
        // Runs for changes on _parametros, binding through the Almacene end.
        private void FixupParametros(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    // The entry's Almacene1 and Almacene2 ends are left as they are.
                    item.Almacene = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Tracker entry under "Parametros".
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        // Only the Almacene end is cleared.
                        item.Almacene = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros", item);
                    }
                }
            }
        }
    
        // Runs for changes on _parametros1.
        private void FixupParametros1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    // This is the second of three Parametro relationships, bound through the
                    // item's Almacene1.
                    item.Almacene1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recorded under "Parametros1".
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene1, this))
                    {
                        // Clears only the Almacene1 end.
                        item.Almacene1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros1", item);
                    }
                }
            }
        }
    
        // Runs for changes on _parametros2.
        private void FixupParametros2(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    // This is the third Parametro relationship, bound through the item's
                    // Almacene2. Each Parametros collection must keep to its own end.
                    item.Almacene2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recorded under "Parametros2".
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros2", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene2, this))
                    {
                        // Clears only the Almacene2 end.
                        item.Almacene2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros2", item);
                    }
                }
            }
        }
    
        // Runs for changes on _centros.
        private void FixupCentros(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Centro item in e.NewItems)
                {
                    // Centros holds Centro items whose Almacene is this record. It is not the
                    // inverse of the Centro reference, which FixupCentro keeps in
                    // Centro.Almacenes.
                    item.Almacene = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Tracker entry under "Centros", separate from the "Centro" original value
                        // recorded by FixupCentro.
                        ChangeTracker.RecordAdditionToCollectionProperties("Centros", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Centro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        // Clears the item's Almacene end; this record's Centro and Fk_centro are
                        // untouched.
                        item.Almacene = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Centros", item);
                    }
                }
            }
        }
    
        // Runs for changes on _inventario_cabecera.
        private void FixupInventario_cabecera(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Inventario_cabecera item in e.NewItems)
                {
                    // Points each new entry back at this record.
                    item.Almacene = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recorded only with tracking on.
                        ChangeTracker.RecordAdditionToCollectionProperties("Inventario_cabecera", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Inventario_cabecera item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        // Unlinked only while still pointing here.
                        item.Almacene = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Inventario_cabecera", item);
                    }
                }
            }
        }
    
        // Runs for changes on _op_lotes_cargados.
        private void FixupOp_lotes_cargados(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Op_lotes_cargados item in e.NewItems)
                {
                    // Each added entry points here through its Almacene end.
                    item.Almacene = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Tracker entry under "Op_lotes_cargados".
                        ChangeTracker.RecordAdditionToCollectionProperties("Op_lotes_cargados", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Op_lotes_cargados item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        // Only unlinks the entry.
                        item.Almacene = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Op_lotes_cargados", item);
                    }
                }
            }
        }
    
        // Runs for changes on _copages.
        private void FixupCopages(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Copage item in e.NewItems)
                {
                    // Points each new entry back at this record.
                    item.Almacene = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recorded only when tracked.
                        ChangeTracker.RecordAdditionToCollectionProperties("Copages", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Copage item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        // Guarded by identity.
                        item.Almacene = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Copages", item);
                    }
                }
            }
        }
    
        // Runs for changes on _calidads.
        private void FixupCalidads(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Calidad item in e.NewItems)
                {
                    // Each added entry points here through its Almacene end.
                    item.Almacene = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Tracker entry under "Calidads".
                        ChangeTracker.RecordAdditionToCollectionProperties("Calidads", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Calidad item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        // Unlinked only, not deleted.
                        item.Almacene = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Calidads", item);
                    }
                }
            }
        }
    
        // Runs for changes on _inventario_linea.
        private void FixupInventario_linea(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Inventario_linea item in e.NewItems)
                {
                    // Points each new line back at this record.
                    item.Almacene = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recorded only with tracking on.
                        ChangeTracker.RecordAdditionToCollectionProperties("Inventario_linea", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Inventario_linea item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        // Cleared only while still pointing here.
                        item.Almacene = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Inventario_linea", item);
                    }
                }
            }
        }
    
        // Runs for changes on _movimientos.
        private void FixupMovimientos(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Movimiento item in e.NewItems)
                {
                    // Each added entry points here through its Almacene end.
                    item.Almacene = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Tracker entry under "Movimientos".
                        ChangeTracker.RecordAdditionToCollectionProperties("Movimientos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Movimiento item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        // Only unlinks the entry.
                        item.Almacene = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Movimientos", item);
                    }
                }
            }
        }
    
        // Runs for changes on _movimientos_temporales.
        private void FixupMovimientos_temporales(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Movimientos_temporales item in e.NewItems)
                {
                    // Points each new entry back at this record.
                    item.Almacene = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Separate from the "Movimientos" entries.
                        ChangeTracker.RecordAdditionToCollectionProperties("Movimientos_temporales", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Movimientos_temporales item in e.OldItems)
                {
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        // Guarded by identity, so entries already moved keep their new link.
                        item.Almacene = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Movimientos_temporales", item);
                    }
                }
            }
        }


        // Starts true and turns false at the first scalar change through OnPropertyChanged.
        // Nothing in this class sets it back to true. It is not a data member, so its value is not
        // sent through the service.
        public bool PuedeCerrar { get; set; } = true;




        // It has no setter, so it offers no way around the key check in Codigo.
        public String CodigoString
        {
            get
            {
                // A read-only copy of Codigo that is not a data member, so it is not sent. It is
                // null whenever Codigo is null.
                return Codigo;
            }
        }

    }
}
