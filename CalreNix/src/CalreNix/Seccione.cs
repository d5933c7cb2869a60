/*
 * Holds one section record and keeps its edits, its link to a section type and its twenty-two
 * related row collections consistent with one another and with its serialized form. Scalar setters
 * funnel into OnPropertyChanged, which moves the shared ObjectChangeTracker to Modified, raises
 * PropertyChanged and clears PuedeCerrar. Reference and collection edits pass through the Fixup
 * handlers, which rewrite the far end, record originals, additions and removals in that same
 * tracker, and start tracking on newly linked rows. The tracker's state-changing event calls back
 * into HandleObjectStateChanging, which unlinks everything on delete. The two deserialization
 * callbacks silence the Fixup handlers while reading and switch tracking on afterwards.
 */
#pragma warning disable 1591

namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Self-tracking entity for one section. Every scalar setter marks the entity Modified through
    /// OnPropertyChanged. Every navigation change is mirrored on the other side by the Fixup
    /// methods, so a section and its related rows never disagree. IsReference=true makes
    /// DataContractSerializer write each object once and refer back to it. That is needed because
    /// the related rows point back at this section, so the object graph has cycles. The KnownType
    /// list names every type reachable through the navigation properties so they can be read back.
    /// A navigation property of a new type needs an entry here as well.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Tipos_secciones))]
    [KnownType(typeof(Plantilla_precios_liquidacion))]
    [KnownType(typeof(Precios_campañas))]
    [KnownType(typeof(Liq_plantillas))]
    [KnownType(typeof(Retencione))]
    [KnownType(typeof(Sepa_cabecera))]
    [KnownType(typeof(Persona_socio))]
    [KnownType(typeof(Asientos_codigos_reparto))]
    [KnownType(typeof(Plantilla_alb_liq_per_sec_camp))]
    [KnownType(typeof(Fac_compra))]
    [KnownType(typeof(Alb_liq))]
    [KnownType(typeof(Liquidacione))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Irpf_externos))]
    [KnownType(typeof(Facturas_venta))]
    [KnownType(typeof(Param_analisi_automatismos))]
    [KnownType(typeof(Pagos_cuenta))]
    [KnownType(typeof(Docs_firmar))]
    [KnownType(typeof(Calidad))]
    [KnownType(typeof(Escandallo_cabecera))]
    [KnownType(typeof(Almacene))]
    [KnownType(typeof(Param_analisis_seccion))]
    public partial class Seccione : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Integer key of the section. There is no range check, so 0 and negative numbers are
        /// accepted, and a new instance reads 0 until a value is assigned. The key guard inside
        /// this setter is the only place where a scalar setter in this class can throw; every other
        /// setter accepts any value of its type.
        /// </summary>
        [DataMember]
        public int Codigo
        {
            get { return _codigo; }
            set
            {
                // The equality test keeps a re-assignment of the same value from marking the
                // entity Modified, raising PropertyChanged or clearing PuedeCerrar. Every setter
                // in this class follows the same rule.
                if (_codigo != value)
                {
                    // Primary key rule: while tracking is on, the key can only change while the
                    // entity is still Added; in any other state a different value throws. With
                    // tracking off it can be set freely. Assigning the current value never throws,
                    // because the check sits inside the equality test.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // The throw comes before the field write and before OnPropertyChanged, so
                        // a rejected change leaves the stored key, the tracker state and
                        // PuedeCerrar exactly as they were. Example: a tracked section in Modified
                        // state holds Codigo 5; assigning 6 throws here, and Codigo still reads 5
                        // afterwards.
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The field is written before notification, so a PropertyChanged listener that
                    // reads Codigo back already sees the new key, and the tracker is moved to
                    // Modified only after the value is in place.
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private int _codigo;
    
        /// <summary>
        /// String members compare with the string != operator, which tests content ordinally and is
        /// case-sensitive. Changing "abc" to "ABC" counts as a change, and so does moving between
        /// null and an empty string, while assigning an equal string held in another instance does
        /// not.
        /// </summary>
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
    
        /// <summary>
        /// Tipo_seccion is the only scalar here tied to a navigation property. Unlike the other
        /// string members, its setter records the replaced value in the tracker and checks it
        /// against the Tipos_secciones reference before storing it.
        /// </summary>
        [DataMember]
        public string Tipo_seccion
        {
            get { return _tipo_seccion; }
            set
            {
                if (_tipo_seccion != value)
                {
                    // Tipo_seccion is the foreign key behind Tipos_secciones. The previous key is
                    // handed to the tracker before anything else changes, so the change can be
                    // reported against the value it replaced.
                    ChangeTracker.RecordOriginalValue("Tipo_seccion", _tipo_seccion);
                    // While deserializing, the key and the reference are read as separate members,
                    // and the pair is only consistent once both have been read. The mismatch check
                    // is therefore skipped until then.
                    if (!IsDeserializing)
                    {
                        // A reference whose Codigo no longer matches the new key is dropped, so
                        // key and reference never name different types. Setting it to null runs
                        // FixupTipos_secciones, which removes this section from the old type's
                        // Secciones and re-enters this setter with null. The assignment below then
                        // stores the requested value. Example: the reference has Codigo "A" and
                        // the key is set to "B". The reference becomes null, the key passes
                        // through null and ends as "B", and listeners see Tipo_seccion change
                        // twice.
                        if (Tipos_secciones != null && Tipos_secciones.Codigo != value)
                        {
                            // The code comparison above also uses the string != operator, so a
                            // type whose Codigo differs from the new key only in letter case no
                            // longer counts as a match and is dropped as well.
                            Tipos_secciones = null;
                        }
                    }
                    // When the reference was dropped above, the nested call made through
                    // FixupTipos_secciones has already set this field to null, and this line
                    // overwrites that with the requested key. On that path RecordOriginalValue
                    // runs twice with the same old key, because the nested call begins while the
                    // field still holds it. Example: old key "A", new key "B": both calls record
                    // "A".
                    _tipo_seccion = value;
                    OnPropertyChanged("Tipo_seccion");
                }
            }
        }
        /// <summary>
        /// Backing field of the type key. It stays null until a key is assigned directly or a
        /// Tipos_secciones reference is set, whose fixup copies that type's Codigo into it.
        /// </summary>
        private string _tipo_seccion;
    
        /// <summary>
        /// Plain bool, false on a new instance. The setter compares only with the current value,
        /// never with the original one: switching false to true and back to false runs
        /// OnPropertyChanged twice and leaves the entity Modified with PuedeCerrar false, although
        /// the value ended where it began.
        /// </summary>
        [DataMember]
        public bool Envio_rvc
        {
            get { return _envio_rvc; }
            set
            {
                if (_envio_rvc != value)
                {
                    _envio_rvc = value;
                    OnPropertyChanged("Envio_rvc");
                }
            }
        }
        private bool _envio_rvc;
    
        [DataMember]
        public Nullable<bool> Liquidacion_albaranes_multiple
        {
            // The getter returns the raw nullable value. Reading .Value on it when nothing was
            // assigned throws InvalidOperationException, while GetValueOrDefault() yields false,
            // so callers choose how to treat the unset case.
            get { return _liquidacion_albaranes_multiple; }
            set
            {
                // For nullable fields the comparison is lifted: null equals null, but null and
                // false (or null and 0) differ. Moving between "not set" and a value therefore
                // counts as a change and marks the entity Modified.
                if (_liquidacion_albaranes_multiple != value)
                {
                    _liquidacion_albaranes_multiple = value;
                    OnPropertyChanged("Liquidacion_albaranes_multiple");
                }
            }
        }
        private Nullable<bool> _liquidacion_albaranes_multiple;
    
        /// <summary>
        /// Estado is a byte, so it holds 0 to 255, and an int must be cast explicitly to assign it.
        /// An unchecked (byte)256 becomes 0 before this setter ever sees it; in a checked context
        /// the same cast throws OverflowException and the setter is never called.
        /// </summary>
        [DataMember]
        public byte Estado
        {
            get { return _estado; }
            set
            {
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
        private byte _estado;
    
        /// <summary>
        /// The string is stored exactly as given, with no trimming, normalization or other check.
        /// Two spellings that differ only in case or in separator characters are different values
        /// here, and each switch between them marks the entity Modified.
        /// </summary>
        [DataMember]
        public string Eti_plantilla_path
        {
            get { return _eti_plantilla_path; }
            set
            {
                if (_eti_plantilla_path != value)
                {
                    _eti_plantilla_path = value;
                    OnPropertyChanged("Eti_plantilla_path");
                }
            }
        }
        private string _eti_plantilla_path;
    
        /// <summary>
        /// Three-state flag like the other Nullable&lt;bool&gt; members: null, false and true are
        /// distinct values, and each move among them passes the equality test and runs
        /// OnPropertyChanged.
        /// </summary>
        [DataMember]
        public Nullable<bool> Eti_plantilla_imp_antes_de_tarar
        {
            get { return _eti_plantilla_imp_antes_de_tarar; }
            set
            {
                if (_eti_plantilla_imp_antes_de_tarar != value)
                {
                    _eti_plantilla_imp_antes_de_tarar = value;
                    OnPropertyChanged("Eti_plantilla_imp_antes_de_tarar");
                }
            }
        }
        private Nullable<bool> _eti_plantilla_imp_antes_de_tarar;
    
        /// <summary>
        /// Ticket_imprimir and Ticket_imprimir_antes_de_tarar have independent setters; nothing in
        /// this class keeps them, or the Eti_plantilla flags above, consistent with one another, so
        /// any combination of the three states can be stored.
        /// </summary>
        [DataMember]
        public Nullable<bool> Ticket_imprimir
        {
            get { return _ticket_imprimir; }
            set
            {
                if (_ticket_imprimir != value)
                {
                    _ticket_imprimir = value;
                    OnPropertyChanged("Ticket_imprimir");
                }
            }
        }
        private Nullable<bool> _ticket_imprimir;
    
        [DataMember]
        public Nullable<bool> Ticket_imprimir_antes_de_tarar
        {
            get { return _ticket_imprimir_antes_de_tarar; }
            set
            {
                if (_ticket_imprimir_antes_de_tarar != value)
                {
                    _ticket_imprimir_antes_de_tarar = value;
                    OnPropertyChanged("Ticket_imprimir_antes_de_tarar");
                }
            }
        }
        private Nullable<bool> _ticket_imprimir_antes_de_tarar;
    
        /// <summary>
        /// Nullable&lt;int&gt; with no range check: 0, negative numbers and null are all accepted
        /// and stored as given. Moving from null to 0 is a change that marks the entity Modified,
        /// while assigning 0 over 0 is not.
        /// </summary>
        [DataMember]
        public Nullable<int> Eti_plantilla_num_copias
        {
            get { return _eti_plantilla_num_copias; }
            set
            {
                if (_eti_plantilla_num_copias != value)
                {
                    _eti_plantilla_num_copias = value;
                    OnPropertyChanged("Eti_plantilla_num_copias");
                }
            }
        }
        private Nullable<int> _eti_plantilla_num_copias;
    
        [DataMember]
        public Nullable<int> Ticket_num_copias
        {
            get { return _ticket_num_copias; }
            set
            {
                if (_ticket_num_copias != value)
                {
                    _ticket_num_copias = value;
                    OnPropertyChanged("Ticket_num_copias");
                }
            }
        }
        private Nullable<int> _ticket_num_copias;
    
        /// <summary>
        /// Decimal equality is numeric, so 1.0m and 1.00m compare equal. Assigning 1.00m over a
        /// stored 1.0m is therefore not a change: nothing is raised, the entity keeps its state,
        /// and the stored value keeps its original single decimal digit.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Imp_max_sin_iva_liq_inmediata
        {
            get { return _imp_max_sin_iva_liq_inmediata; }
            set
            {
                if (_imp_max_sin_iva_liq_inmediata != value)
                {
                    _imp_max_sin_iva_liq_inmediata = value;
                    OnPropertyChanged("Imp_max_sin_iva_liq_inmediata");
                }
            }
        }
        private Nullable<decimal> _imp_max_sin_iva_liq_inmediata;
    
        /// <summary>
        /// The six Fk_ members are plain strings. Unlike Tipo_seccion they record no original value
        /// in the tracker and have no reference to compare against, so any string, including null
        /// or an empty one, is stored without lookup or validation.
        /// </summary>
        [DataMember]
        public string Fk_serie_liquidacion_regimen_general
        {
            get { return _fk_serie_liquidacion_regimen_general; }
            set
            {
                if (_fk_serie_liquidacion_regimen_general != value)
                {
                    _fk_serie_liquidacion_regimen_general = value;
                    OnPropertyChanged("Fk_serie_liquidacion_regimen_general");
                }
            }
        }
        private string _fk_serie_liquidacion_regimen_general;
    
        [DataMember]
        public string Fk_serie_liquidacion_regimen_agrario
        {
            get { return _fk_serie_liquidacion_regimen_agrario; }
            set
            {
                if (_fk_serie_liquidacion_regimen_agrario != value)
                {
                    _fk_serie_liquidacion_regimen_agrario = value;
                    OnPropertyChanged("Fk_serie_liquidacion_regimen_agrario");
                }
            }
        }
        private string _fk_serie_liquidacion_regimen_agrario;
    
        [DataMember]
        public string Fk_libro_regimen_general
        {
            get { return _fk_libro_regimen_general; }
            set
            {
                if (_fk_libro_regimen_general != value)
                {
                    _fk_libro_regimen_general = value;
                    OnPropertyChanged("Fk_libro_regimen_general");
                }
            }
        }
        private string _fk_libro_regimen_general;
    
        [DataMember]
        public string Fk_libro_regimen_agrario
        {
            get { return _fk_libro_regimen_agrario; }
            set
            {
                if (_fk_libro_regimen_agrario != value)
                {
                    _fk_libro_regimen_agrario = value;
                    OnPropertyChanged("Fk_libro_regimen_agrario");
                }
            }
        }
        private string _fk_libro_regimen_agrario;
    
        [DataMember]
        public string Fk_serie_pago_regimen_general
        {
            get { return _fk_serie_pago_regimen_general; }
            set
            {
                if (_fk_serie_pago_regimen_general != value)
                {
                    _fk_serie_pago_regimen_general = value;
                    OnPropertyChanged("Fk_serie_pago_regimen_general");
                }
            }
        }
        private string _fk_serie_pago_regimen_general;
    
        [DataMember]
        public string Fk_serie_pago_regimen_agrario
        {
            get { return _fk_serie_pago_regimen_agrario; }
            set
            {
                if (_fk_serie_pago_regimen_agrario != value)
                {
                    _fk_serie_pago_regimen_agrario = value;
                    OnPropertyChanged("Fk_serie_pago_regimen_agrario");
                }
            }
        }
        private string _fk_serie_pago_regimen_agrario;
    
        [DataMember]
        public byte[] Imagen_pie_cosecha
        {
            // The getter hands out the stored array itself, not a copy, so a caller holding it
            // shares the very bytes the entity will serialize. Null is accepted and is a different
            // value from an empty array for the reference test below.
            get { return _imagen_pie_cosecha; }
            set
            {
                // The array is compared by reference, not by content. Assigning a new array with
                // identical bytes still marks the entity Modified. Editing the bytes of the
                // current array in place raises nothing and is not seen as a change.
                if (_imagen_pie_cosecha != value)
                {
                    _imagen_pie_cosecha = value;
                    OnPropertyChanged("Imagen_pie_cosecha");
                }
            }
        }
        private byte[] _imagen_pie_cosecha;
    
        [DataMember]
        public Nullable<bool> Liq_inm_bascula_quilos_brutos
        {
            get { return _liq_inm_bascula_quilos_brutos; }
            set
            {
                if (_liq_inm_bascula_quilos_brutos != value)
                {
                    _liq_inm_bascula_quilos_brutos = value;
                    OnPropertyChanged("Liq_inm_bascula_quilos_brutos");
                }
            }
        }
        private Nullable<bool> _liq_inm_bascula_quilos_brutos;
    
        [DataMember]
        public Nullable<bool> Liq_rend_quilos_brutos
        {
            get { return _liq_rend_quilos_brutos; }
            set
            {
                if (_liq_rend_quilos_brutos != value)
                {
                    _liq_rend_quilos_brutos = value;
                    OnPropertyChanged("Liq_rend_quilos_brutos");
                }
            }
        }
        private Nullable<bool> _liq_rend_quilos_brutos;
    
        /// <summary>
        /// Nullable&lt;decimal&gt; with no range check, so values such as 150 or -5 are stored
        /// unchanged. The numeric equality described for Imp_max_sin_iva_liq_inmediata applies here
        /// too: 10.0m over 10m is no change.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Porcent_vitalis
        {
            get { return _porcent_vitalis; }
            set
            {
                if (_porcent_vitalis != value)
                {
                    _porcent_vitalis = value;
                    OnPropertyChanged("Porcent_vitalis");
                }
            }
        }
        private Nullable<decimal> _porcent_vitalis;
    
        /// <summary>
        /// A short holds -32768 to 32767. An int outside that range needs a cast, and an unchecked
        /// (short)40000 becomes -25536 before it reaches this setter, which then stores it like any
        /// other value.
        /// </summary>
        [DataMember]
        public Nullable<short> Multiplo_vitalis
        {
            get { return _multiplo_vitalis; }
            set
            {
                if (_multiplo_vitalis != value)
                {
                    _multiplo_vitalis = value;
                    OnPropertyChanged("Multiplo_vitalis");
                }
            }
        }
        private Nullable<short> _multiplo_vitalis;
    
        /// <summary>
        /// Nullable&lt;byte&gt;: 0 to 255 or null. Null and 0 are different values for the lifted
        /// comparison, so clearing a stored 0 to null marks the entity Modified.
        /// </summary>
        [DataMember]
        public Nullable<byte> Tipo_vitalis
        {
            get { return _tipo_vitalis; }
            set
            {
                if (_tipo_vitalis != value)
                {
                    _tipo_vitalis = value;
                    OnPropertyChanged("Tipo_vitalis");
                }
            }
        }
        private Nullable<byte> _tipo_vitalis;
    
        /// <summary>
        /// Last scalar member. Like the other plain strings it is compared by content and stored
        /// without any check, and a change to it clears PuedeCerrar the same way every scalar
        /// change does.
        /// </summary>
        [DataMember]
        public string Ceco_SAP
        {
            get { return _ceco_SAP; }
            set
            {
                if (_ceco_SAP != value)
                {
                    _ceco_SAP = value;
                    OnPropertyChanged("Ceco_SAP");
                }
            }
        }
        private string _ceco_SAP;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Reference to the section type. XmlIgnore keeps XmlSerializer, which cannot handle cyclic
        /// graphs, away from the loop through Tipos_secciones.Secciones. DataContract serialization
        /// still carries the reference.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Tipos_secciones Tipos_secciones
        {
            // Unlike the collections, the reference is not created on demand, so the getter
            // returns null until a type is assigned or read from serialized data. Code reading
            // Tipos_secciones.Codigo must allow for that null.
            get { return _tipos_secciones; }
            set
            {
                // Only a different instance triggers the fixup; re-assigning the same object does
                // nothing. The previous value is captured before the field is overwritten because
                // the fixup needs it to detach this section from the old type.
                if (!ReferenceEquals(_tipos_secciones, value))
                {
                    var previousValue = _tipos_secciones;
                    // The field is written before the fixup runs, so inside FixupTipos_secciones
                    // the property already yields the new type while previousValue holds the old
                    // one; swapping these two lines would make the fixup attach to the old type.
                    _tipos_secciones = value;
                    FixupTipos_secciones(previousValue);
                    // A navigation change raises PropertyChanged only. It neither marks this
                    // entity Modified nor clears PuedeCerrar, but the key change made inside the
                    // fixup does both.
                    OnNavigationPropertyChanged("Tipos_secciones");
                }
            }
        }
        /// <summary>
        /// Backing field of the type reference. Its only writer is the setter above, which the
        /// serializer also uses, so every change to it passes through FixupTipos_secciones.
        /// </summary>
        private Tipos_secciones _tipos_secciones;
    
        /// <summary>
        /// Collection of Plantilla_precios_liquidacion rows that belong to this section. Every
        /// collection below uses the same getter and setter pattern; only Param_analisis_seccion
        /// adds to it.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Plantilla_precios_liquidacion> Plantilla_precios_liquidacion
        {
            get
            {
                // The collection is created on first read and hooked to its fixup handler at once.
                // The getter therefore never returns null, and items added through it always get
                // their back-reference set. Merely reading the property allocates an empty
                // collection.
                if (_plantilla_precios_liquidacion == null)
                {
                    _plantilla_precios_liquidacion = new TrackableCollection<Plantilla_precios_liquidacion>();
                    _plantilla_precios_liquidacion.CollectionChanged += FixupPlantilla_precios_liquidacion;
                }
                return _plantilla_precios_liquidacion;
            }
            set
            {
                // Replacing the whole collection is only allowed while tracking is off, for
                // instance while the serializer fills the entity before OnDeserializedMethod turns
                // tracking on. With tracking on, the existing instance must be edited in place so
                // that each addition and removal is recorded.
                if (!ReferenceEquals(_plantilla_precios_liquidacion, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The throw comes before any handler is moved, so a rejected replacement
                        // leaves the current collection and its subscription exactly as they were.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // The handler moves with the collection. The old instance is unhooked so later
                    // edits to it no longer touch this section. Items already in the new instance
                    // raise no CollectionChanged, so their back-references and tracking are left
                    // as they are.
                    if (_plantilla_precios_liquidacion != null)
                    {
                        _plantilla_precios_liquidacion.CollectionChanged -= FixupPlantilla_precios_liquidacion;
                    }
                    // Null is accepted here. The next read of the property then builds a fresh
                    // empty collection and hooks it, so the public getter still never returns
                    // null.
                    _plantilla_precios_liquidacion = value;
                    if (_plantilla_precios_liquidacion != null)
                    {
                        _plantilla_precios_liquidacion.CollectionChanged += FixupPlantilla_precios_liquidacion;
                    }
                    // Replacing the whole collection raises PropertyChanged under the property
                    // name but records nothing in the tracker, since tracking is always off
                    // whenever this line is reached.
                    OnNavigationPropertyChanged("Plantilla_precios_liquidacion");
                }
            }
        }
        private TrackableCollection<Plantilla_precios_liquidacion> _plantilla_precios_liquidacion;
    
        /// <summary>
        /// The string literals used for this collection, in the setter and in
        /// FixupPrecios_campañas, are the property name. Renaming the property means changing those
        /// literals as well, or the tracker entries and PropertyChanged would carry the old name.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Precios_campañas> Precios_campañas
        {
            get
            {
                if (_precios_campañas == null)
                {
                    _precios_campañas = new TrackableCollection<Precios_campañas>();
                    _precios_campañas.CollectionChanged += FixupPrecios_campañas;
                }
                return _precios_campañas;
            }
            set
            {
                if (!ReferenceEquals(_precios_campañas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_precios_campañas != null)
                    {
                        _precios_campañas.CollectionChanged -= FixupPrecios_campañas;
                    }
                    _precios_campañas = value;
                    if (_precios_campañas != null)
                    {
                        _precios_campañas.CollectionChanged += FixupPrecios_campañas;
                    }
                    OnNavigationPropertyChanged("Precios_campañas");
                }
            }
        }
        private TrackableCollection<Precios_campañas> _precios_campañas;
    
        /// <summary>
        /// The collection instance is shared with callers. Adding through any reference to it, even
        /// one taken before tracking was enabled, reaches FixupLiq_plantillas, which reads the
        /// tracking flag at the time of each change rather than when the reference was taken.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Liq_plantillas> Liq_plantillas
        {
            get
            {
                if (_liq_plantillas == null)
                {
                    _liq_plantillas = new TrackableCollection<Liq_plantillas>();
                    _liq_plantillas.CollectionChanged += FixupLiq_plantillas;
                }
                return _liq_plantillas;
            }
            set
            {
                if (!ReferenceEquals(_liq_plantillas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_liq_plantillas != null)
                    {
                        _liq_plantillas.CollectionChanged -= FixupLiq_plantillas;
                    }
                    _liq_plantillas = value;
                    if (_liq_plantillas != null)
                    {
                        _liq_plantillas.CollectionChanged += FixupLiq_plantillas;
                    }
                    OnNavigationPropertyChanged("Liq_plantillas");
                }
            }
        }
        private TrackableCollection<Liq_plantillas> _liq_plantillas;
    
        /// <summary>
        /// The property is Retenciones while its rows are of type Retencione. The tracker keys and
        /// PropertyChanged use "Retenciones", the property name, so the row type's spelling never
        /// appears in a tracker entry.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Retencione> Retenciones
        {
            get
            {
                if (_retenciones == null)
                {
                    _retenciones = new TrackableCollection<Retencione>();
                    _retenciones.CollectionChanged += FixupRetenciones;
                }
                return _retenciones;
            }
            set
            {
                if (!ReferenceEquals(_retenciones, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_retenciones != null)
                    {
                        _retenciones.CollectionChanged -= FixupRetenciones;
                    }
                    _retenciones = value;
                    if (_retenciones != null)
                    {
                        _retenciones.CollectionChanged += FixupRetenciones;
                    }
                    OnNavigationPropertyChanged("Retenciones");
                }
            }
        }
        private TrackableCollection<Retencione> _retenciones;
    
        /// <summary>
        /// A row added here is recorded only as an addition to this section's collection; the row's
        /// own scalar state is kept by its own tracker, which FixupSepa_cabecera starts when this
        /// section is tracked and the row is not.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Sepa_cabecera> Sepa_cabecera
        {
            get
            {
                if (_sepa_cabecera == null)
                {
                    _sepa_cabecera = new TrackableCollection<Sepa_cabecera>();
                    _sepa_cabecera.CollectionChanged += FixupSepa_cabecera;
                }
                return _sepa_cabecera;
            }
            set
            {
                if (!ReferenceEquals(_sepa_cabecera, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_sepa_cabecera != null)
                    {
                        _sepa_cabecera.CollectionChanged -= FixupSepa_cabecera;
                    }
                    _sepa_cabecera = value;
                    if (_sepa_cabecera != null)
                    {
                        _sepa_cabecera.CollectionChanged += FixupSepa_cabecera;
                    }
                    OnNavigationPropertyChanged("Sepa_cabecera");
                }
            }
        }
        private TrackableCollection<Sepa_cabecera> _sepa_cabecera;
    
        /// <summary>
        /// Adding a row moves its Seccione here even if another section's Persona_socio collection
        /// still lists it; this class does not look at that other collection, so removing the row
        /// from there is handled on that side.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Persona_socio> Persona_socio
        {
            get
            {
                if (_persona_socio == null)
                {
                    _persona_socio = new TrackableCollection<Persona_socio>();
                    _persona_socio.CollectionChanged += FixupPersona_socio;
                }
                return _persona_socio;
            }
            set
            {
                if (!ReferenceEquals(_persona_socio, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_persona_socio != null)
                    {
                        _persona_socio.CollectionChanged -= FixupPersona_socio;
                    }
                    _persona_socio = value;
                    if (_persona_socio != null)
                    {
                        _persona_socio.CollectionChanged += FixupPersona_socio;
                    }
                    OnNavigationPropertyChanged("Persona_socio");
                }
            }
        }
        private TrackableCollection<Persona_socio> _persona_socio;
    
        /// <summary>
        /// Clear on this collection, as ClearNavigationProperties calls it, goes through
        /// FixupAsientos_codigos_reparto like any other removal, so each cleared row loses its
        /// back-reference only if that still points at this section.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Asientos_codigos_reparto> Asientos_codigos_reparto
        {
            get
            {
                if (_asientos_codigos_reparto == null)
                {
                    _asientos_codigos_reparto = new TrackableCollection<Asientos_codigos_reparto>();
                    _asientos_codigos_reparto.CollectionChanged += FixupAsientos_codigos_reparto;
                }
                return _asientos_codigos_reparto;
            }
            set
            {
                if (!ReferenceEquals(_asientos_codigos_reparto, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_asientos_codigos_reparto != null)
                    {
                        _asientos_codigos_reparto.CollectionChanged -= FixupAsientos_codigos_reparto;
                    }
                    _asientos_codigos_reparto = value;
                    if (_asientos_codigos_reparto != null)
                    {
                        _asientos_codigos_reparto.CollectionChanged += FixupAsientos_codigos_reparto;
                    }
                    OnNavigationPropertyChanged("Asientos_codigos_reparto");
                }
            }
        }
        private TrackableCollection<Asientos_codigos_reparto> _asientos_codigos_reparto;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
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
        /// Fac_compra shares its spelling between property and row type, so the literal
        /// "Fac_compra" in the setter and the fixup is the property name; both must change together
        /// with any rename.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Fac_compra> Fac_compra
        {
            get
            {
                if (_fac_compra == null)
                {
                    _fac_compra = new TrackableCollection<Fac_compra>();
                    _fac_compra.CollectionChanged += FixupFac_compra;
                }
                return _fac_compra;
            }
            set
            {
                if (!ReferenceEquals(_fac_compra, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_fac_compra != null)
                    {
                        _fac_compra.CollectionChanged -= FixupFac_compra;
                    }
                    _fac_compra = value;
                    if (_fac_compra != null)
                    {
                        _fac_compra.CollectionChanged += FixupFac_compra;
                    }
                    OnNavigationPropertyChanged("Fac_compra");
                }
            }
        }
        private TrackableCollection<Fac_compra> _fac_compra;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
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
                    }
                    _alb_liq = value;
                    if (_alb_liq != null)
                    {
                        _alb_liq.CollectionChanged += FixupAlb_liq;
                    }
                    OnNavigationPropertyChanged("Alb_liq");
                }
            }
        }
        private TrackableCollection<Alb_liq> _alb_liq;
    
        /// <summary>
        /// The property is Liquidaciones while the rows are Liquidacione. As with Retenciones, the
        /// tracker sees the plural property name, and FixupLiquidaciones casts each event entry to
        /// Liquidacione.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Liquidacione> Liquidaciones
        {
            get
            {
                if (_liquidaciones == null)
                {
                    _liquidaciones = new TrackableCollection<Liquidacione>();
                    _liquidaciones.CollectionChanged += FixupLiquidaciones;
                }
                return _liquidaciones;
            }
            set
            {
                if (!ReferenceEquals(_liquidaciones, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_liquidaciones != null)
                    {
                        _liquidaciones.CollectionChanged -= FixupLiquidaciones;
                    }
                    _liquidaciones = value;
                    if (_liquidaciones != null)
                    {
                        _liquidaciones.CollectionChanged += FixupLiquidaciones;
                    }
                    OnNavigationPropertyChanged("Liquidaciones");
                }
            }
        }
        private TrackableCollection<Liquidacione> _liquidaciones;
    
        /// <summary>
        /// Centros holds Centro rows. A row whose Seccione is later pointed at another section
        /// stays in this collection until removed from it; only removal through this collection
        /// clears the link from this side.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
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
        /// Articulos holds Articulo rows. Reading the property only to test its count still
        /// allocates and hooks an empty collection when none existed, so it never has to be checked
        /// for null before Clear, Add or enumeration.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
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
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Irpf_externos> Irpf_externos
        {
            get
            {
                if (_irpf_externos == null)
                {
                    _irpf_externos = new TrackableCollection<Irpf_externos>();
                    _irpf_externos.CollectionChanged += FixupIrpf_externos;
                }
                return _irpf_externos;
            }
            set
            {
                if (!ReferenceEquals(_irpf_externos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_irpf_externos != null)
                    {
                        _irpf_externos.CollectionChanged -= FixupIrpf_externos;
                    }
                    _irpf_externos = value;
                    if (_irpf_externos != null)
                    {
                        _irpf_externos.CollectionChanged += FixupIrpf_externos;
                    }
                    OnNavigationPropertyChanged("Irpf_externos");
                }
            }
        }
        private TrackableCollection<Irpf_externos> _irpf_externos;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Facturas_venta> Facturas_venta
        {
            get
            {
                if (_facturas_venta == null)
                {
                    _facturas_venta = new TrackableCollection<Facturas_venta>();
                    _facturas_venta.CollectionChanged += FixupFacturas_venta;
                }
                return _facturas_venta;
            }
            set
            {
                if (!ReferenceEquals(_facturas_venta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_facturas_venta != null)
                    {
                        _facturas_venta.CollectionChanged -= FixupFacturas_venta;
                    }
                    _facturas_venta = value;
                    if (_facturas_venta != null)
                    {
                        _facturas_venta.CollectionChanged += FixupFacturas_venta;
                    }
                    OnNavigationPropertyChanged("Facturas_venta");
                }
            }
        }
        private TrackableCollection<Facturas_venta> _facturas_venta;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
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
        private TrackableCollection<Param_analisi_automatismos> _param_analisi_automatismos;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Pagos_cuenta> Pagos_cuenta
        {
            get
            {
                if (_pagos_cuenta == null)
                {
                    _pagos_cuenta = new TrackableCollection<Pagos_cuenta>();
                    _pagos_cuenta.CollectionChanged += FixupPagos_cuenta;
                }
                return _pagos_cuenta;
            }
            set
            {
                if (!ReferenceEquals(_pagos_cuenta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_pagos_cuenta != null)
                    {
                        _pagos_cuenta.CollectionChanged -= FixupPagos_cuenta;
                    }
                    _pagos_cuenta = value;
                    if (_pagos_cuenta != null)
                    {
                        _pagos_cuenta.CollectionChanged += FixupPagos_cuenta;
                    }
                    OnNavigationPropertyChanged("Pagos_cuenta");
                }
            }
        }
        private TrackableCollection<Pagos_cuenta> _pagos_cuenta;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Docs_firmar> Docs_firmar
        {
            get
            {
                if (_docs_firmar == null)
                {
                    _docs_firmar = new TrackableCollection<Docs_firmar>();
                    _docs_firmar.CollectionChanged += FixupDocs_firmar;
                }
                return _docs_firmar;
            }
            set
            {
                if (!ReferenceEquals(_docs_firmar, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_docs_firmar != null)
                    {
                        _docs_firmar.CollectionChanged -= FixupDocs_firmar;
                    }
                    _docs_firmar = value;
                    if (_docs_firmar != null)
                    {
                        _docs_firmar.CollectionChanged += FixupDocs_firmar;
                    }
                    OnNavigationPropertyChanged("Docs_firmar");
                }
            }
        }
        private TrackableCollection<Docs_firmar> _docs_firmar;
    
        /// <summary>
        /// The property is Calidads while the rows are Calidad; "Calidads" is the key used in the
        /// tracker and in PropertyChanged for this collection.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Calidad> Calidads
        {
            get
            {
                if (_calidads == null)
                {
                    _calidads = new TrackableCollection<Calidad>();
                    _calidads.CollectionChanged += FixupCalidads;
                }
                return _calidads;
            }
            set
            {
                if (!ReferenceEquals(_calidads, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_calidads != null)
                    {
                        _calidads.CollectionChanged -= FixupCalidads;
                    }
                    _calidads = value;
                    if (_calidads != null)
                    {
                        _calidads.CollectionChanged += FixupCalidads;
                    }
                    OnNavigationPropertyChanged("Calidads");
                }
            }
        }
        private TrackableCollection<Calidad> _calidads;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Escandallo_cabecera> Escandallo_cabecera
        {
            get
            {
                if (_escandallo_cabecera == null)
                {
                    _escandallo_cabecera = new TrackableCollection<Escandallo_cabecera>();
                    _escandallo_cabecera.CollectionChanged += FixupEscandallo_cabecera;
                }
                return _escandallo_cabecera;
            }
            set
            {
                if (!ReferenceEquals(_escandallo_cabecera, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_escandallo_cabecera != null)
                    {
                        _escandallo_cabecera.CollectionChanged -= FixupEscandallo_cabecera;
                    }
                    _escandallo_cabecera = value;
                    if (_escandallo_cabecera != null)
                    {
                        _escandallo_cabecera.CollectionChanged += FixupEscandallo_cabecera;
                    }
                    OnNavigationPropertyChanged("Escandallo_cabecera");
                }
            }
        }
        private TrackableCollection<Escandallo_cabecera> _escandallo_cabecera;
    
        /// <summary>
        /// Almacenes holds Almacene rows and follows the common collection pattern; its handler,
        /// FixupAlmacenes, is the last plain one before the cascade-aware handler of
        /// Param_analisis_seccion.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Almacene> Almacenes
        {
            get
            {
                if (_almacenes == null)
                {
                    _almacenes = new TrackableCollection<Almacene>();
                    _almacenes.CollectionChanged += FixupAlmacenes;
                }
                return _almacenes;
            }
            set
            {
                if (!ReferenceEquals(_almacenes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_almacenes != null)
                    {
                        _almacenes.CollectionChanged -= FixupAlmacenes;
                    }
                    _almacenes = value;
                    if (_almacenes != null)
                    {
                        _almacenes.CollectionChanged += FixupAlmacenes;
                    }
                    OnNavigationPropertyChanged("Almacenes");
                }
            }
        }
        private TrackableCollection<Almacene> _almacenes;
    
        /// <summary>
        /// This collection differs from the others. Besides the fixup handler, each member's
        /// HandleCascadeDelete is subscribed to this section's ObjectStateChanging event for
        /// exactly as long as it is a member.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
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

                    if (_param_analisis_seccion != null)
                    {
                        _param_analisis_seccion.CollectionChanged -= FixupParam_analisis_seccion;
                        // Members of the outgoing collection are unhooked before the field is
                        // replaced; otherwise they would keep receiving this section's state
                        // changes after leaving it.
                        foreach (var item in _param_analisis_seccion)
                        {
                            // Removing a handler that was never added is a no-op for .NET events,
                            // so a member that missed the hook raises no error here; the loop only
                            // runs when the outgoing collection exists.
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _param_analisis_seccion = value;
                    if (_param_analisis_seccion != null)
                    {
                        _param_analisis_seccion.CollectionChanged += FixupParam_analisis_seccion;
                        // Members already in the new instance are hooked here, because no
                        // CollectionChanged event will be raised for them and the fixup handler
                        // would never see them.
                        foreach (var item in _param_analisis_seccion)
                        {
                            // Each hook pairs with an unhook, either in the outgoing branch above
                            // or in FixupParam_analisis_seccion. A .NET event keeps duplicates, so
                            // an item hooked twice would have its HandleCascadeDelete run twice
                            // for one state change.
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Param_analisis_seccion");
                }
            }
        }
        private TrackableCollection<Param_analisis_seccion> _param_analisis_seccion;

        #endregion

        #region INotifyPropertyChanged Implementation

        /// <summary>
        /// Called by every scalar setter after the field is written. Added and Deleted are kept as
        /// they are, so a new entity stays an insert and a deleted one stays a delete. Any other
        /// state becomes Modified.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The check runs whether or not tracking is enabled, so an untracked section also
            // switches to Modified on its first scalar change, and a tracked one in Modified stays
            // there without any further entry.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }

            // PropertyChanged is raised after the state change, so a listener that reads
            // ChangeTracker.State already sees Modified.
            if (_propertyChanged != null)
            {
                // Listeners run synchronously inside the setter that triggered them. If one
                // throws, the exception leaves the setter after the field and the tracker state
                // have already changed, and the PuedeCerrar line below is not reached.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
			
            // Any scalar change sets PuedeCerrar to false, including changes to the key and to
            // Tipo_seccion. Nothing in this class sets it back to true.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Used by the navigation setters. It raises PropertyChanged without touching the tracker
        /// state or PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            // No state change happens here. Navigation edits are captured by the Fixup methods
            // instead, through recorded original values and collection additions and removals,
            // rather than by a move to Modified.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is implemented explicitly, so subscribers must go through
        /// INotifyPropertyChanged. The backing event is private and raised only from the two
        /// methods above.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            // Because the backing event is a multicast delegate, adding the same handler twice
            // makes it run twice per change, and removing a handler that was never added does
            // nothing.
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion

        #region ChangeTracking

        /// <summary>
        /// The tracker is itself a data member, so it is written and read together with the
        /// section; the setter below is what receives the instance the serializer builds, and it
        /// moves this section's Deleted handler onto it.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created on first use, so the getter never returns null. Every setter
            // and fixup in this class relies on that.
            get
            {
                if (_changeTracker == null)
                {
                    // A tracker made here gets HandleObjectStateChanging at once, so a section
                    // whose tracker is created lazily, on any first read from a setter or fixup,
                    // still unlinks itself when it is deleted.
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Assigning another tracker, as the serializer does, moves this section's Deleted
                // handler off the old tracker and onto the new one. Assigning null only unhooks
                // it. A later read then creates a fresh tracker.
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
        /// Null until the first read creates a tracker or the serializer assigns one through the
        /// setter.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// When this section is about to become Deleted, every link is cut, so the section type and
        /// the related rows no longer point at it. Other state changes leave the links alone.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only the move to Deleted matters: the handler compares e.NewState, so a change to
            // Modified or Added reaches it and does nothing.
            if (e.NewState == ObjectState.Deleted)
            {
                // Unlinking uses the ordinary setter and Clear calls, so with tracking on, the
                // dropped type and each removed row are recorded through the Fixup methods just
                // like edits made by hand.
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True between OnDeserializing and OnDeserialized. While it is set, the fixup methods and
        /// the foreign-key check in Tipo_seccion do nothing, so the links the serializer writes on
        /// both ends are kept exactly as read.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Called by the serializer before the members of this section are read. From here until
        /// OnDeserializedMethod, the Fixup methods and the key check in Tipo_seccion return early.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Called by the serializer once this section has been read. The pair with
        /// OnDeserializingMethod is what brackets the quiet period that IsDeserializing describes.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared before tracking is switched on. A deserialized section therefore
            // always comes back with tracking enabled. After that its collections can no longer be
            // replaced, and its key can only change while it is Added.
            IsDeserializing = false;
            // This goes through the ChangeTracker getter, so a section whose tracker was not
            // present in the serialized data gets a fresh one here, with its Deleted handler
            // attached, before tracking is enabled.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Runs when this section is being deleted; it is virtual, so a derived type can unlink
        /// more. Reading each collection creates it if needed, so the method also works on
        /// collections that were never filled. Each Clear notifies the matching Fixup handler.
        /// Setting Tipos_secciones to null also empties Tipo_seccion through the fixup, because
        /// skipKeys is false there.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            // The reference goes first. Through FixupTipos_secciones it leaves the type's
            // Secciones and clears Tipo_seccion before any collection is emptied.
            Tipos_secciones = null;
            Plantilla_precios_liquidacion.Clear();
            Precios_campañas.Clear();
            Liq_plantillas.Clear();
            Retenciones.Clear();
            Sepa_cabecera.Clear();
            Persona_socio.Clear();
            Asientos_codigos_reparto.Clear();
            Plantilla_alb_liq_per_sec_camp.Clear();
            Fac_compra.Clear();
            Alb_liq.Clear();
            Liquidaciones.Clear();
            Centros.Clear();
            Articulos.Clear();
            Irpf_externos.Clear();
            Facturas_venta.Clear();
            Param_analisi_automatismos.Clear();
            Pagos_cuenta.Clear();
            Docs_firmar.Clear();
            Calidads.Clear();
            Escandallo_cabecera.Clear();
            Almacenes.Clear();
            // Param_analisis_seccion is cleared last; besides unlinking each member, its fixup
            // takes every member's HandleCascadeDelete off this section's tracker.
            Param_analisis_seccion.Clear();
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Keeps both ends of the Tipos_secciones link in step after the reference changes. This
        /// section leaves the old type's Secciones, joins the new type's, and takes its Codigo as
        /// Tipo_seccion. With skipKeys true and the reference cleared, Tipo_seccion is left
        /// unchanged; the property setter always passes false.
        /// </summary>
        private void FixupTipos_secciones(Tipos_secciones previousValue, bool skipKeys = false)
        {
            // During deserialization both ends are written by the serializer, so nothing is moved
            // or recorded.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check lets the method run when the old type no longer lists this
            // section, for example after it was removed from that side first.
            if (previousValue != null && previousValue.Secciones.Contains(this))
            {
                // Removal from the old type happens while this section already holds the new
                // reference, so any handler reacting on the old type's side sees this section
                // pointing at its new type.
                previousValue.Secciones.Remove(this);
            }
    
            if (Tipos_secciones != null)
            {
                // Add happens before the key is written, so any code that reacts to the addition
                // on the type's side still reads the old Tipo_seccion.
                Tipos_secciones.Secciones.Add(this);
                // Writing the key goes through the Tipo_seccion setter. Since the key now matches
                // the reference, that setter leaves the reference in place and only records the
                // old key.
                Tipo_seccion = Tipos_secciones.Codigo;
            }
            else if (!skipKeys)
            {
                // Without a reference the key is cleared as well, so a section detached from its
                // type never keeps the old code.
                Tipo_seccion = null;
            }

            // Original values and the related type's tracking are only handled while this section
            // is tracked; otherwise only the references and the key are fixed.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the reference has been set back to the instance recorded as original, the
                // entry is removed so the link no longer counts as changed; otherwise the previous
                // instance is recorded. Example: changing A to B records A; changing B back to A
                // removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Tipos_secciones")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Tipos_secciones"], Tipos_secciones)))
                {
                    // The test is by reference, so a different object with the same Codigo is not
                    // taken as the original and is recorded as a change instead.
                    ChangeTracker.OriginalValues.Remove("Tipos_secciones");
                }
                else
                {
                    // previousValue can be null, as when a section with no type is given one; null
                    // is then recorded as the original reference.
                    ChangeTracker.RecordOriginalValue("Tipos_secciones", previousValue);
                }
                // A type linked to a tracked section starts tracking too, so changes made on its
                // side are recorded as well.
                if (Tipos_secciones != null && !Tipos_secciones.ChangeTracker.ChangeTrackingEnabled)
                {
                    // StartTracking is called only when the type's tracking is off, so a type that
                    // is already tracked is not restarted.
                    Tipos_secciones.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Handles every change to Plantilla_precios_liquidacion, and is the model for all the
        /// collection fixups below. Added members get Seccione pointed at this section, and removed
        /// members lose it. Additions and removals are recorded in the tracker only while tracking
        /// is on; without tracking only the references are fixed.
        /// </summary>
        private void FixupPlantilla_precios_liquidacion(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Members read by the serializer already carry their back-reference, so nothing is
            // fixed or recorded while deserializing.
            if (IsDeserializing)
            {
                return;
            }
    
            // NewItems is null for events that add nothing, such as a pure removal, so this branch
            // is skipped rather than iterating a missing list.
            if (e.NewItems != null)
            {
                foreach (Plantilla_precios_liquidacion item in e.NewItems)
                {
                    // The back-reference is set unconditionally, so a member that pointed at
                    // another section now points here.
                    item.Seccione = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // A member added to a tracked section starts tracking as well. Its own
                        // later edits are then recorded, and it can be registered as an addition
                        // below.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The addition is recorded after the row's tracking has been started, so
                        // this section's tracker never holds an addition of a row whose own
                        // tracking is off.
                        ChangeTracker.RecordAdditionToCollectionProperties("Plantilla_precios_liquidacion", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Plantilla_precios_liquidacion item in e.OldItems)
                {
                    // Only a back-reference that still points here is cleared. A member that has
                    // already moved to another section keeps its new owner.
                    if (ReferenceEquals(item.Seccione, this))
                    {
                        // The two steps in this loop are independent: with tracking on, the
                        // removal is recorded below even when the row already points at another
                        // section and this branch is skipped.
                        item.Seccione = null;
                    }
                    // Removal is recorded only while tracking is on. Removing an untracked member
                    // leaves no trace in the tracker.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Plantilla_precios_liquidacion", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same rules as FixupPlantilla_precios_liquidacion, for Precios_campañas.
        /// </summary>
        private void FixupPrecios_campañas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Precios_campañas item in e.NewItems)
                {
                    item.Seccione = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Precios_campañas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Precios_campañas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Seccione, this))
                    {
                        item.Seccione = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Precios_campañas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same rules as FixupPlantilla_precios_liquidacion, for Liq_plantillas.
        /// </summary>
        private void FixupLiq_plantillas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Liq_plantillas item in e.NewItems)
                {
                    item.Seccione = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Liq_plantillas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Liq_plantillas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Seccione, this))
                    {
                        item.Seccione = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liq_plantillas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same rules as FixupPlantilla_precios_liquidacion, for Retenciones.
        /// </summary>
        private void FixupRetenciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Retencione item in e.NewItems)
                {
                    item.Seccione = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Retenciones", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Retencione item in e.OldItems)
                {
                    if (ReferenceEquals(item.Seccione, this))
                    {
                        item.Seccione = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Retenciones", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Sepa_cabecera changes with the same steps as FixupPlantilla_precios_liquidacion.
        /// Example with tracking on: adding an untracked row sets its Seccione to this section,
        /// starts its tracking, then records it under "Sepa_cabecera"; removing it later clears
        /// Seccione if it still points here and records the removal under the same name.
        /// </summary>
        private void FixupSepa_cabecera(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Sepa_cabecera item in e.NewItems)
                {
                    item.Seccione = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Sepa_cabecera", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Sepa_cabecera item in e.OldItems)
                {
                    if (ReferenceEquals(item.Seccione, this))
                    {
                        item.Seccione = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Sepa_cabecera", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Persona_socio changes. Example with tracking off: adding a row sets only its
        /// Seccione; the row's tracking stays off and this section's tracker records nothing, and
        /// enabling tracking later does not replay that addition.
        /// </summary>
        private void FixupPersona_socio(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Persona_socio item in e.NewItems)
                {
                    item.Seccione = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Persona_socio", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Persona_socio item in e.OldItems)
                {
                    if (ReferenceEquals(item.Seccione, this))
                    {
                        item.Seccione = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Persona_socio", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Asientos_codigos_reparto changes. Example of a move: row r belongs to section S1
        /// and is added to S2's collection, so r.Seccione becomes S2. If r is then removed from
        /// S1's collection, S1's handler finds r.Seccione is S2 and leaves it, recording only the
        /// removal when S1 is tracked.
        /// </summary>
        private void FixupAsientos_codigos_reparto(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Asientos_codigos_reparto item in e.NewItems)
                {
                    item.Seccione = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Asientos_codigos_reparto", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Asientos_codigos_reparto item in e.OldItems)
                {
                    if (ReferenceEquals(item.Seccione, this))
                    {
                        item.Seccione = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Asientos_codigos_reparto", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Plantilla_alb_liq_per_sec_camp changes. A replace, such as assigning a different
        /// row to an existing index, arrives with both lists filled: the new row is linked and
        /// recorded first, then the old row is unlinked if it still points here and recorded as
        /// removed.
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
                    item.Seccione = this;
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
    
            if (e.OldItems != null)
            {
                foreach (Plantilla_alb_liq_per_sec_camp item in e.OldItems)
                {
                    if (ReferenceEquals(item.Seccione, this))
                    {
                        item.Seccione = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Plantilla_alb_liq_per_sec_camp", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Fac_compra changes. Rows in one event are handled in list order; if
        /// StartTracking throws for one of them, the rows after it are neither linked nor recorded,
        /// while the rows before it keep their changes.
        /// </summary>
        private void FixupFac_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Fac_compra item in e.NewItems)
                {
                    item.Seccione = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Fac_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Seccione, this))
                    {
                        item.Seccione = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Alb_liq changes. The sender argument is not read; every change the handler
        /// receives is applied to this section as owner, under the key "Alb_liq".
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
                    item.Seccione = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_liq", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_liq item in e.OldItems)
                {
                    if (ReferenceEquals(item.Seccione, this))
                    {
                        item.Seccione = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_liq", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same rules as FixupPlantilla_precios_liquidacion, for Liquidaciones.
        /// </summary>
        private void FixupLiquidaciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The loop variable is typed, so foreach casts each entry of the untyped NewItems and
            // OldItems lists to Liquidacione before it is linked or unlinked.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Liquidacione item in e.NewItems)
                {
                    item.Seccione = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Liquidacione item in e.OldItems)
                {
                    if (ReferenceEquals(item.Seccione, this))
                    {
                        item.Seccione = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Centros changes. With tracking on, a row is started before its addition is
        /// recorded, and the row is linked to this section before either step, so a failure in
        /// tracking still leaves the back-reference set.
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
                    item.Seccione = this;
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
                    if (ReferenceEquals(item.Seccione, this))
                    {
                        item.Seccione = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Centros", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Articulos changes. Because removal is recorded even when the row's
        /// back-reference already points elsewhere, the tracker can list a row as removed from this
        /// section while it belongs to another one.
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
                    item.Seccione = this;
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
                    if (ReferenceEquals(item.Seccione, this))
                    {
                        item.Seccione = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Irpf_externos changes. With tracking off, both branches only touch Seccione; a
        /// later switch to tracking does not replay earlier additions or removals, so only changes
        /// made afterwards appear in the tracker.
        /// </summary>
        private void FixupIrpf_externos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Irpf_externos item in e.NewItems)
                {
                    item.Seccione = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Irpf_externos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Irpf_externos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Seccione, this))
                    {
                        item.Seccione = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Irpf_externos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Facturas_venta changes. Starting tracking on an added row leaves that row's own
        /// state to its tracker; only this section's tracker receives the addition entry under
        /// "Facturas_venta".
        /// </summary>
        private void FixupFacturas_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_venta item in e.NewItems)
                {
                    item.Seccione = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Seccione, this))
                    {
                        item.Seccione = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Param_analisi_automatismos, a collection separate from Param_analisis_seccion
        /// with its own handler; only the latter subscribes its members to this section's state
        /// changes.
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
                    item.Seccione = this;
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
                    if (ReferenceEquals(item.Seccione, this))
                    {
                        item.Seccione = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Param_analisi_automatismos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Pagos_cuenta changes. Example with tracking on: removing row p whose Seccione is
        /// this section sets it to null and records p as removed under "Pagos_cuenta"; p's own
        /// tracking stays on, since removal never stops it.
        /// </summary>
        private void FixupPagos_cuenta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Pagos_cuenta item in e.NewItems)
                {
                    item.Seccione = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Pagos_cuenta", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Pagos_cuenta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Seccione, this))
                    {
                        item.Seccione = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pagos_cuenta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Docs_firmar changes with the same link, start and record steps; the tracker key
        /// is the literal "Docs_firmar", which matches the property name.
        /// </summary>
        private void FixupDocs_firmar(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Docs_firmar item in e.NewItems)
                {
                    item.Seccione = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Docs_firmar", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Docs_firmar item in e.OldItems)
                {
                    if (ReferenceEquals(item.Seccione, this))
                    {
                        item.Seccione = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Docs_firmar", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Calidads changes. The rows are Calidad objects, while every tracker entry made
        /// here carries the property name "Calidads".
        /// </summary>
        private void FixupCalidads(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Calidad item in e.NewItems)
                {
                    item.Seccione = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Calidads", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Calidad item in e.OldItems)
                {
                    if (ReferenceEquals(item.Seccione, this))
                    {
                        item.Seccione = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Calidads", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Escandallo_cabecera changes. A row added while this section is untracked keeps
        /// its own tracking off, so its later scalar edits are not recorded until something else
        /// starts it.
        /// </summary>
        private void FixupEscandallo_cabecera(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Escandallo_cabecera item in e.NewItems)
                {
                    item.Seccione = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Escandallo_cabecera", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Escandallo_cabecera item in e.OldItems)
                {
                    if (ReferenceEquals(item.Seccione, this))
                    {
                        item.Seccione = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Escandallo_cabecera", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Almacenes changes. The rows are Almacene objects, and both the addition and
        /// removal entries made here use the key "Almacenes".
        /// </summary>
        private void FixupAlmacenes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Almacene item in e.NewItems)
                {
                    item.Seccione = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Almacenes", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Almacene item in e.OldItems)
                {
                    if (ReferenceEquals(item.Seccione, this))
                    {
                        item.Seccione = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Almacenes", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same add and remove rules as the other fixups, plus the cascade subscription. A member
        /// added here is hooked to this section's state changes, and a removed member is unhooked.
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
                    item.Seccione = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Param_analisis_seccion", item);
                    }
                    // This sits outside the tracking check, so members are hooked whether or not
                    // this section is tracked. That matches the collection setter, which also
                    // hooks unconditionally.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Param_analisis_seccion item in e.OldItems)
                {
                    if (ReferenceEquals(item.Seccione, this))
                    {
                        item.Seccione = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Param_analisis_seccion", item);
                    }
                    // Unhooked regardless of tracking, matching the unconditional hook above.
                    // Without it, a member that has left this section would still receive its
                    // state changes.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        /// <summary>
        /// PuedeCerrar starts true for an instance built with new and turns false on the first
        /// scalar change. It is not a DataMember, and DataContractSerializer runs neither
        /// constructors nor field initializers. A deserialized instance therefore starts with
        /// false.
        /// </summary>
        private bool _PuedeCerrar = true;

        /// <summary>
        /// Public flag with a plain setter. Assigning it raises no PropertyChanged and leaves the
        /// tracker alone, so setting it back to true does not undo Modified or any recorded change.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }

        #endregion

    }
}
#pragma warning restore 1591
