/*
 * Holds one part of the Parametro entity: scalar values, two foreign-key values, and navigation
 * references to Almacene, Articulo, Asientos_cuentas_contables, Campañas, Formas_de_pago and other
 * entity objects. Each scalar setter writes its backing field and calls OnPropertyChanged only
 * when the new value differs from the stored one. The two key setters also pass the old value to
 * ChangeTracker first, and drop a navigation reference whose key no longer matches. Navigation
 * setters compare by reference, store the new object, hand the old one to a matching Fixup method,
 * and then call OnNavigationPropertyChanged. All of this state lives in private fields shared with
 * the other parts of this partial class.
 */
using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
namespace CalreNix
{
    [KnownType(typeof(Almacene))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Campañas))]
    [KnownType(typeof(Denom_origen))]
    [KnownType(typeof(Divisa))]
    [KnownType(typeof(Formas_de_pago))]
    [KnownType(typeof(Ivas_grupos_personas))]
    [KnownType(typeof(Libros_tipos_movimientos))]
    [KnownType(typeof(Mensaje))]
    [KnownType(typeof(Municipio))]
    [KnownType(typeof(Pais))]
    [KnownType(typeof(Tipos_mov_inmovilizado))]
    [KnownType(typeof(Perfiles_jornadas))]
    [KnownType(typeof(Plantillas_calidad))]
    [KnownType(typeof(Proyecto))]
    [KnownType(typeof(Series_copages))]
    [KnownType(typeof(Series_facturas_venta))]
    [KnownType(typeof(Series_facturas_compra))]
    [KnownType(typeof(Series_pedidos_compra))]
    [KnownType(typeof(Series_pedidos_venta))]
    [KnownType(typeof(Tipo_incidencia))]
    [KnownType(typeof(User))]
    [KnownType(typeof(Personas_grupos))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Personas_direcciones))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Empresa))]
    public partial class Parametro : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties



        /// <summary>
        /// Serialized as a data member. The setter relies on the lifted != of Nullable&lt;byte&gt;.
        /// Assigning null over null, or 2 over 2, changes nothing and raises no notification. Going
        /// from null to 0, or from 0 to null, counts as a change. No range is enforced, so any byte
        /// from 0 to 255, or null, is stored as given.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<byte> Inventario_ciclico_modo_notificacion
        {
            get
            {
                return _inventario_ciclico_modo_notificacion;
            }
            // Every scalar setter in this region follows the same order: compare, write the field,
            // then notify. A listener that reads the property during the notification therefore
            // already sees the new value.
            set
            {
                // This equality guard is what keeps repeated assignments of the same value from
                // raising change notifications. Removing it would notify on every write, including
                // writes made while the object is being loaded.
                if (_inventario_ciclico_modo_notificacion != value)
                {
                    _inventario_ciclico_modo_notificacion = value;
                    // The string passed here must match the property name exactly, including case,
                    // because listeners identify the property by this text. Renaming the property
                    // without renaming the string leaves listeners watching a name that never
                    // fires.
                    OnPropertyChanged("Inventario_ciclico_modo_notificacion");
                }
            }
        }
        /// <summary>
        /// Backing field shared by the getter and setter. It stays null until a value is assigned
        /// or read in through serialization.
        /// </summary>
        private Nullable<byte> _inventario_ciclico_modo_notificacion;
    
        /// <summary>
        /// For strings, != compares the contents ordinally rather than by reference. A new instance
        /// with the same text causes no notification, but null and "" count as different, so
        /// replacing null with "" does notify. The text itself is not checked or trimmed.
        /// </summary>
        [DataMemberAttribute()]
        public string Url_portal_agroweb
        {
            get
            {
                return _url_portal_agroweb;
            }
            set
            {
                if (_url_portal_agroweb != value)
                {
                    _url_portal_agroweb = value;
                    OnPropertyChanged("Url_portal_agroweb");
                }
            }
        }
        private string _url_portal_agroweb;
    
        /// <summary>
        /// Foreign-key value that pairs with the Series_copages1 navigation reference. Unlike the
        /// plain scalars, a change here is reported to ChangeTracker and can detach the navigation
        /// object, so the key and the reference cannot keep pointing at different rows.
        /// </summary>
        [DataMemberAttribute()]
        public string Fk_serie_copage_salidas_bascula
        {
            get
            {
                return _fk_serie_copage_salidas_bascula;
            }
            set
            {
                if (_fk_serie_copage_salidas_bascula != value)
                {
                    // The old value is recorded before the field is overwritten, because
                    // afterwards it could no longer be recovered. Moving this call below the
                    // assignment would record the new value as the original one.
                    ChangeTracker.RecordOriginalValue("Fk_serie_copage_salidas_bascula", _fk_serie_copage_salidas_bascula);
                    // The consistency check is skipped while IsDeserializing is set. When an
                    // object graph is being rebuilt, the reference and the key can arrive in
                    // either order, and clearing the reference at that point would throw away data
                    // that was just read.
                    if (!IsDeserializing)
                    {
                        // Example: Series_copages1.Serie is "A" and this property is set to "B".
                        // The values differ, so the reference is cleared. Setting it to "A" leaves
                        // the reference in place. When no reference is loaded, only the key
                        // changes.
                        if (this.Series_copages1 != null && this.Series_copages1.Serie != value)
                        {
                            // This assignment goes through the Series_copages1 setter, so that
                            // property's own fixup and notification run before the key field below
                            // is updated.
                            this.Series_copages1 = null;
                        }
                    }
                    // The field is written only after the reference has been cleared. Listeners
                    // notified next therefore never see the new key together with a
                    // Series_copages1 that carries a different Serie.
                    _fk_serie_copage_salidas_bascula = value;
                    OnPropertyChanged("Fk_serie_copage_salidas_bascula");
                }
            }
        }
        private string _fk_serie_copage_salidas_bascula;
    
        /// <summary>
        /// Non-nullable flag. It defaults to false until it is set or deserialized, and only a real
        /// true/false flip raises a notification.
        /// </summary>
        [DataMemberAttribute()]
        public bool No_arrastrar_rep_prepedido
        {
            get
            {
                return _no_arrastrar_rep_prepedido;
            }
            set
            {
                if (_no_arrastrar_rep_prepedido != value)
                {
                    _no_arrastrar_rep_prepedido = value;
                    OnPropertyChanged("No_arrastrar_rep_prepedido");
                }
            }
        }
        private bool _no_arrastrar_rep_prepedido;
    
        /// <summary>
        /// Nullable&lt;bool&gt; has three states: null, false and true. Going from null to false
        /// counts as a change and notifies. Code reading this value has to decide for itself how to
        /// treat null.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<bool> Permitir_cambiar_articulo_lineas_guardadas
        {
            get
            {
                return _permitir_cambiar_articulo_lineas_guardadas;
            }
            set
            {
                if (_permitir_cambiar_articulo_lineas_guardadas != value)
                {
                    _permitir_cambiar_articulo_lineas_guardadas = value;
                    OnPropertyChanged("Permitir_cambiar_articulo_lineas_guardadas");
                }
            }
        }
        private Nullable<bool> _permitir_cambiar_articulo_lineas_guardadas;
    
        /// <summary>
        /// Same three-state pattern as the property above. Null is stored as given and is never
        /// turned into false here.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<bool> Permitir_marca_no_validar_estoc
        {
            get
            {
                return _permitir_marca_no_validar_estoc;
            }
            set
            {
                if (_permitir_marca_no_validar_estoc != value)
                {
                    _permitir_marca_no_validar_estoc = value;
                    OnPropertyChanged("Permitir_marca_no_validar_estoc");
                }
            }
        }
        private Nullable<bool> _permitir_marca_no_validar_estoc;
    
        [DataMemberAttribute()]
        public bool Permitir_albaranes_coop_primer_grado
        {
            get
            {
                return _permitir_albaranes_coop_primer_grado;
            }
            set
            {
                if (_permitir_albaranes_coop_primer_grado != value)
                {
                    _permitir_albaranes_coop_primer_grado = value;
                    OnPropertyChanged("Permitir_albaranes_coop_primer_grado");
                }
            }
        }
        private bool _permitir_albaranes_coop_primer_grado;
    
        /// <summary>
        /// Plain bool, independent of Deca_dias_corte below. Nothing in this setter links the two,
        /// so either can change without the other.
        /// </summary>
        [DataMemberAttribute()]
        public bool Trabajar_con_deca
        {
            get
            {
                return _trabajar_con_deca;
            }
            set
            {
                if (_trabajar_con_deca != value)
                {
                    _trabajar_con_deca = value;
                    OnPropertyChanged("Trabajar_con_deca");
                }
            }
        }
        private bool _trabajar_con_deca;
    
        /// <summary>
        /// Accepts any int, including zero and negative numbers, with no range check. The default
        /// before loading is 0.
        /// </summary>
        [DataMemberAttribute()]
        public int Deca_dias_corte
        {
            get
            {
                return _deca_dias_corte;
            }
            set
            {
                if (_deca_dias_corte != value)
                {
                    _deca_dias_corte = value;
                    OnPropertyChanged("Deca_dias_corte");
                }
            }
        }
        private int _deca_dias_corte;
    
        /// <summary>
        /// Nullable byte stored exactly as assigned. Which byte values the rest of the program
        /// accepts is not checked in this setter.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<byte> Formato_lote_entradas_cosecha
        {
            get
            {
                return _formato_lote_entradas_cosecha;
            }
            set
            {
                if (_formato_lote_entradas_cosecha != value)
                {
                    _formato_lote_entradas_cosecha = value;
                    OnPropertyChanged("Formato_lote_entradas_cosecha");
                }
            }
        }
        private Nullable<byte> _formato_lote_entradas_cosecha;
    
        [DataMemberAttribute()]
        public bool Articulos_codigo_libre_con_punto
        {
            get
            {
                return _articulos_codigo_libre_con_punto;
            }
            set
            {
                if (_articulos_codigo_libre_con_punto != value)
                {
                    _articulos_codigo_libre_con_punto = value;
                    OnPropertyChanged("Articulos_codigo_libre_con_punto");
                }
            }
        }
        private bool _articulos_codigo_libre_con_punto;
    
        /// <summary>
        /// The notification string keeps the property's lower-case "rpt" prefix exactly. Listeners
        /// match on that exact text, so changing the case in either place alone breaks the link.
        /// </summary>
        [DataMemberAttribute()]
        public string rpt_aviso_socio
        {
            get
            {
                return _rpt_aviso_socio;
            }
            set
            {
                if (_rpt_aviso_socio != value)
                {
                    _rpt_aviso_socio = value;
                    OnPropertyChanged("rpt_aviso_socio");
                }
            }
        }
        private string _rpt_aviso_socio;
    
        /// <summary>
        /// This property and the rpt_aviso_socio properties that follow are independent strings.
        /// Each has its own field and its own notification name, and assigning one never touches
        /// another.
        /// </summary>
        [DataMemberAttribute()]
        public string rpt_aviso_socio_bodega
        {
            get
            {
                return _rpt_aviso_socio_bodega;
            }
            set
            {
                if (_rpt_aviso_socio_bodega != value)
                {
                    _rpt_aviso_socio_bodega = value;
                    OnPropertyChanged("rpt_aviso_socio_bodega");
                }
            }
        }
        private string _rpt_aviso_socio_bodega;
    
        [DataMemberAttribute()]
        public string rpt_aviso_socio_almazara
        {
            get
            {
                return _rpt_aviso_socio_almazara;
            }
            set
            {
                if (_rpt_aviso_socio_almazara != value)
                {
                    _rpt_aviso_socio_almazara = value;
                    OnPropertyChanged("rpt_aviso_socio_almazara");
                }
            }
        }
        private string _rpt_aviso_socio_almazara;
    
        [DataMemberAttribute()]
        public string rpt_aviso_socio_fruta_seca
        {
            get
            {
                return _rpt_aviso_socio_fruta_seca;
            }
            set
            {
                if (_rpt_aviso_socio_fruta_seca != value)
                {
                    _rpt_aviso_socio_fruta_seca = value;
                    OnPropertyChanged("rpt_aviso_socio_fruta_seca");
                }
            }
        }
        private string _rpt_aviso_socio_fruta_seca;
    
        [DataMemberAttribute()]
        public string rpt_aviso_socio_fruta_dulce
        {
            get
            {
                return _rpt_aviso_socio_fruta_dulce;
            }
            set
            {
                if (_rpt_aviso_socio_fruta_dulce != value)
                {
                    _rpt_aviso_socio_fruta_dulce = value;
                    OnPropertyChanged("rpt_aviso_socio_fruta_dulce");
                }
            }
        }
        private string _rpt_aviso_socio_fruta_dulce;
    
        [DataMemberAttribute()]
        public string rpt_aviso_socio_cereales
        {
            get
            {
                return _rpt_aviso_socio_cereales;
            }
            set
            {
                if (_rpt_aviso_socio_cereales != value)
                {
                    _rpt_aviso_socio_cereales = value;
                    OnPropertyChanged("rpt_aviso_socio_cereales");
                }
            }
        }
        private string _rpt_aviso_socio_cereales;
    
        [DataMemberAttribute()]
        public string rpt_aviso_socio_huerta
        {
            get
            {
                return _rpt_aviso_socio_huerta;
            }
            set
            {
                if (_rpt_aviso_socio_huerta != value)
                {
                    _rpt_aviso_socio_huerta = value;
                    OnPropertyChanged("rpt_aviso_socio_huerta");
                }
            }
        }
        private string _rpt_aviso_socio_huerta;
    
        /// <summary>
        /// Nullable byte with no validation. Null and each byte value are kept distinct by the
        /// lifted comparison in the setter.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<byte> FTP_protocolo
        {
            get
            {
                return _fTP_protocolo;
            }
            set
            {
                if (_fTP_protocolo != value)
                {
                    _fTP_protocolo = value;
                    OnPropertyChanged("FTP_protocolo");
                }
            }
        }
        private Nullable<byte> _fTP_protocolo;
    
        /// <summary>
        /// Nullable&lt;int&gt; with no range check, so values outside 0–65535, or negative ones,
        /// are stored unchanged. Null means no value has been set.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> FTP_puerto
        {
            get
            {
                return _fTP_puerto;
            }
            set
            {
                if (_fTP_puerto != value)
                {
                    _fTP_puerto = value;
                    OnPropertyChanged("FTP_puerto");
                }
            }
        }
        private Nullable<int> _fTP_puerto;
    
        /// <summary>
        /// Free-text string. No path separators are added or removed, and null differs from "" for
        /// notification purposes.
        /// </summary>
        [DataMemberAttribute()]
        public string FTP_carpeta_base
        {
            get
            {
                return _fTP_carpeta_base;
            }
            set
            {
                if (_fTP_carpeta_base != value)
                {
                    _fTP_carpeta_base = value;
                    OnPropertyChanged("FTP_carpeta_base");
                }
            }
        }
        private string _fTP_carpeta_base;
    
        [DataMemberAttribute()]
        public string FTP_huella_ssh
        {
            get
            {
                return _fTP_huella_ssh;
            }
            set
            {
                if (_fTP_huella_ssh != value)
                {
                    _fTP_huella_ssh = value;
                    OnPropertyChanged("FTP_huella_ssh");
                }
            }
        }
        private string _fTP_huella_ssh;
    
        /// <summary>
        /// Three-state flag, like the other Nullable&lt;bool&gt; properties. Assigning the value it
        /// already holds raises nothing.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<bool> No_validar_estoc_por_defecto
        {
            get
            {
                return _no_validar_estoc_por_defecto;
            }
            set
            {
                if (_no_validar_estoc_por_defecto != value)
                {
                    _no_validar_estoc_por_defecto = value;
                    OnPropertyChanged("No_validar_estoc_por_defecto");
                }
            }
        }
        private Nullable<bool> _no_validar_estoc_por_defecto;
    
        [DataMemberAttribute()]
        public bool Editar_importe_iva_lineas
        {
            get
            {
                return _editar_importe_iva_lineas;
            }
            set
            {
                if (_editar_importe_iva_lineas != value)
                {
                    _editar_importe_iva_lineas = value;
                    OnPropertyChanged("Editar_importe_iva_lineas");
                }
            }
        }
        private bool _editar_importe_iva_lineas;
    
        [DataMemberAttribute()]
        public string Alralia_archivo_java
        {
            get
            {
                return _alralia_archivo_java;
            }
            set
            {
                if (_alralia_archivo_java != value)
                {
                    _alralia_archivo_java = value;
                    OnPropertyChanged("Alralia_archivo_java");
                }
            }
        }
        private string _alralia_archivo_java;
    
        [DataMemberAttribute()]
        public string Alralia_archivo_lanzador
        {
            get
            {
                return _alralia_archivo_lanzador;
            }
            set
            {
                if (_alralia_archivo_lanzador != value)
                {
                    _alralia_archivo_lanzador = value;
                    OnPropertyChanged("Alralia_archivo_lanzador");
                }
            }
        }
        private string _alralia_archivo_lanzador;
    
        /// <summary>
        /// Stored as a short, so the range is -32768 to 32767. The setter adds no further limit.
        /// </summary>
        [DataMemberAttribute()]
        public short Conciliacion_dias_aviso
        {
            get
            {
                return _conciliacion_dias_aviso;
            }
            set
            {
                if (_conciliacion_dias_aviso != value)
                {
                    _conciliacion_dias_aviso = value;
                    OnPropertyChanged("Conciliacion_dias_aviso");
                }
            }
        }
        private short _conciliacion_dias_aviso;
    
        [DataMemberAttribute()]
        public bool Permitir_importes_linea_manuales
        {
            get
            {
                return _permitir_importes_linea_manuales;
            }
            set
            {
                if (_permitir_importes_linea_manuales != value)
                {
                    _permitir_importes_linea_manuales = value;
                    OnPropertyChanged("Permitir_importes_linea_manuales");
                }
            }
        }
        private bool _permitir_importes_linea_manuales;
    
        /// <summary>
        /// Foreign key that pairs with the Empresa navigation reference. It follows the same
        /// record-then-check order as Fk_serie_copage_salidas_bascula.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> Fk_empresa_documentos_internos
        {
            get
            {
                return _fk_empresa_documentos_internos;
            }
            set
            {
                if (_fk_empresa_documentos_internos != value)
                {
                    // The previous key is handed to ChangeTracker before anything else changes, so
                    // the original value stays available after the field is overwritten.
                    ChangeTracker.RecordOriginalValue("Fk_empresa_documentos_internos", _fk_empresa_documentos_internos);
                    if (!IsDeserializing)
                    {
                        // Example: Empresa.Codigo is 3 and the key is set to 4. The values differ,
                        // so Empresa is cleared. Setting it to 3 keeps Empresa. While
                        // deserializing, no clearing happens at all.
                        if (this.Empresa != null && this.Empresa.Codigo != value)
                        {
                            this.Empresa = null;
                        }
                    }
                    // The field changes after any clearing of Empresa, so the key's notification
                    // fires last.
                    _fk_empresa_documentos_internos = value;
                    OnPropertyChanged("Fk_empresa_documentos_internos");
                }
            }
        }
        private Nullable<int> _fk_empresa_documentos_internos;
    
        /// <summary>
        /// Non-nullable byte that defaults to 0. Every byte value is accepted.
        /// </summary>
        [DataMemberAttribute()]
        public byte Destinos_uva_ambito
        {
            get
            {
                return _destinos_uva_ambito;
            }
            set
            {
                if (_destinos_uva_ambito != value)
                {
                    _destinos_uva_ambito = value;
                    OnPropertyChanged("Destinos_uva_ambito");
                }
            }
        }
        private byte _destinos_uva_ambito;
    
        /// <summary>
        /// Three-state flag, like the other Nullable&lt;bool&gt; properties here.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<bool> Etiquetas_palets_en_traspasos
        {
            get
            {
                return _etiquetas_palets_en_traspasos;
            }
            set
            {
                if (_etiquetas_palets_en_traspasos != value)
                {
                    _etiquetas_palets_en_traspasos = value;
                    OnPropertyChanged("Etiquetas_palets_en_traspasos");
                }
            }
        }
        private Nullable<bool> _etiquetas_palets_en_traspasos;

        #endregion

        #region Navigation Properties

    
        /// <summary>
        /// Navigation reference, included by data-contract serialization (DataMember) and skipped
        /// by XmlSerializer (XmlIgnore). Its setter is the pattern every navigation property below
        /// repeats.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Almacene Almacene
        {
            get
            {
                return _almacene;
            }
            set
            {
                // ReferenceEquals compares object identity. A different instance that represents
                // the same row still counts as a change and runs the fixup, while reassigning the
                // same instance does nothing.
                if (!ReferenceEquals(_almacene, value))
                {
                    // The old reference is captured before the field is overwritten, because
                    // FixupAlmacene needs it afterwards.
                    var previousValue = _almacene;
                    _almacene = value;
                    // By the time FixupAlmacene runs, the field already holds the new object and
                    // the method receives the old one. Reversing the assignment and this call
                    // would give the fixup the wrong current state.
                    FixupAlmacene(previousValue);
                    // Navigation changes are reported through OnNavigationPropertyChanged, not
                    // OnPropertyChanged. This call comes last, after the fixup has run.
                    OnNavigationPropertyChanged("Almacene");
                }
            }
        }
        private Almacene _almacene;
    
        /// <summary>
        /// Almacene, Almacene1 and Almacene2 are three separate Almacene slots. Each has its own
        /// field and its own Fixup method, so assigning one object to two slots runs two
        /// independent fixups.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Almacene Almacene1
        {
            get
            {
                return _almacene1;
            }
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
    
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Almacene Almacene2
        {
            get
            {
                return _almacene2;
            }
            set
            {
                if (!ReferenceEquals(_almacene2, value))
                {
                    var previousValue = _almacene2;
                    _almacene2 = value;
                    FixupAlmacene2(previousValue);
                    OnNavigationPropertyChanged("Almacene2");
                }
            }
        }
        private Almacene _almacene2;
    
        /// <summary>
        /// First of seven Articulo slots, Articulo through Articulo6. Each one pairs with its own
        /// FixupArticuloN method and its own notification name.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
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
                    // Only FixupArticulo is called for this slot. Changing Articulo never touches
                    // Articulo1 through Articulo6.
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;
    
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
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
    
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Articulo Articulo2
        {
            get
            {
                return _articulo2;
            }
            set
            {
                if (!ReferenceEquals(_articulo2, value))
                {
                    var previousValue = _articulo2;
                    _articulo2 = value;
                    FixupArticulo2(previousValue);
                    OnNavigationPropertyChanged("Articulo2");
                }
            }
        }
        private Articulo _articulo2;
    
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Articulo Articulo3
        {
            get
            {
                return _articulo3;
            }
            set
            {
                if (!ReferenceEquals(_articulo3, value))
                {
                    var previousValue = _articulo3;
                    _articulo3 = value;
                    FixupArticulo3(previousValue);
                    OnNavigationPropertyChanged("Articulo3");
                }
            }
        }
        private Articulo _articulo3;
    
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Articulo Articulo4
        {
            get
            {
                return _articulo4;
            }
            set
            {
                if (!ReferenceEquals(_articulo4, value))
                {
                    var previousValue = _articulo4;
                    _articulo4 = value;
                    FixupArticulo4(previousValue);
                    OnNavigationPropertyChanged("Articulo4");
                }
            }
        }
        private Articulo _articulo4;
    
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Articulo Articulo5
        {
            get
            {
                return _articulo5;
            }
            set
            {
                if (!ReferenceEquals(_articulo5, value))
                {
                    var previousValue = _articulo5;
                    _articulo5 = value;
                    FixupArticulo5(previousValue);
                    OnNavigationPropertyChanged("Articulo5");
                }
            }
        }
        private Articulo _articulo5;
    
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Articulo Articulo6
        {
            get
            {
                return _articulo6;
            }
            set
            {
                if (!ReferenceEquals(_articulo6, value))
                {
                    var previousValue = _articulo6;
                    _articulo6 = value;
                    FixupArticulo6(previousValue);
                    OnNavigationPropertyChanged("Articulo6");
                }
            }
        }
        private Articulo _articulo6;
    
        /// <summary>
        /// First of nine Asientos_cuentas_contables slots, numbered up to 8. They share one type
        /// but nothing else, and each slot calls its own Fixup method.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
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
    
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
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
    
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Asientos_cuentas_contables Asientos_cuentas_contables2
        {
            get
            {
                return _asientos_cuentas_contables2;
            }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables2, value))
                {
                    var previousValue = _asientos_cuentas_contables2;
                    _asientos_cuentas_contables2 = value;
                    FixupAsientos_cuentas_contables2(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables2");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables2;
    
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Asientos_cuentas_contables Asientos_cuentas_contables3
        {
            get
            {
                return _asientos_cuentas_contables3;
            }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables3, value))
                {
                    var previousValue = _asientos_cuentas_contables3;
                    _asientos_cuentas_contables3 = value;
                    FixupAsientos_cuentas_contables3(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables3");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables3;
    
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Asientos_cuentas_contables Asientos_cuentas_contables4
        {
            get
            {
                return _asientos_cuentas_contables4;
            }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables4, value))
                {
                    var previousValue = _asientos_cuentas_contables4;
                    _asientos_cuentas_contables4 = value;
                    FixupAsientos_cuentas_contables4(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables4");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables4;
    
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Asientos_cuentas_contables Asientos_cuentas_contables5
        {
            get
            {
                return _asientos_cuentas_contables5;
            }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables5, value))
                {
                    var previousValue = _asientos_cuentas_contables5;
                    _asientos_cuentas_contables5 = value;
                    FixupAsientos_cuentas_contables5(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables5");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables5;
    
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Asientos_cuentas_contables Asientos_cuentas_contables6
        {
            get
            {
                return _asientos_cuentas_contables6;
            }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables6, value))
                {
                    var previousValue = _asientos_cuentas_contables6;
                    _asientos_cuentas_contables6 = value;
                    FixupAsientos_cuentas_contables6(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables6");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables6;
    
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Asientos_cuentas_contables Asientos_cuentas_contables7
        {
            get
            {
                return _asientos_cuentas_contables7;
            }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables7, value))
                {
                    var previousValue = _asientos_cuentas_contables7;
                    _asientos_cuentas_contables7 = value;
                    FixupAsientos_cuentas_contables7(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables7");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables7;
    
        /// <summary>
        /// The last Asientos_cuentas_contables slot. It follows the same capture, assign, fixup and
        /// notify order as the others.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Asientos_cuentas_contables Asientos_cuentas_contables8
        {
            get
            {
                return _asientos_cuentas_contables8;
            }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables8, value))
                {
                    var previousValue = _asientos_cuentas_contables8;
                    _asientos_cuentas_contables8 = value;
                    FixupAsientos_cuentas_contables8(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables8");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables8;
    
        /// <summary>
        /// The identifier and the notification string contain the non-ASCII "ñ". Both have to keep
        /// the same character for listeners to match on the name.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Campañas Campañas
        {
            get
            {
                return _campañas;
            }
            set
            {
                if (!ReferenceEquals(_campañas, value))
                {
                    var previousValue = _campañas;
                    _campañas = value;
                    FixupCampañas(previousValue);
                    OnNavigationPropertyChanged("Campañas");
                }
            }
        }
        private Campañas _campañas;
    
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Campañas Campañas1
        {
            get
            {
                return _campañas1;
            }
            set
            {
                if (!ReferenceEquals(_campañas1, value))
                {
                    var previousValue = _campañas1;
                    _campañas1 = value;
                    FixupCampañas1(previousValue);
                    OnNavigationPropertyChanged("Campañas1");
                }
            }
        }
        private Campañas _campañas1;
    
        /// <summary>
        /// Single Denom_origen slot, with the same reference-identity guard and fixup order as the
        /// other navigation properties.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Denom_origen Denom_origen
        {
            get
            {
                return _denom_origen;
            }
            set
            {
                if (!ReferenceEquals(_denom_origen, value))
                {
                    var previousValue = _denom_origen;
                    _denom_origen = value;
                    FixupDenom_origen(previousValue);
                    OnNavigationPropertyChanged("Denom_origen");
                }
            }
        }
        private Denom_origen _denom_origen;
    
        /// <summary>
        /// Divisa reference held in the Divisa1 slot. Its fixup is FixupDivisa1, and the
        /// notification uses the name "Divisa1".
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Divisa Divisa1
        {
            get
            {
                return _divisa1;
            }
            set
            {
                if (!ReferenceEquals(_divisa1, value))
                {
                    var previousValue = _divisa1;
                    _divisa1 = value;
                    FixupDivisa1(previousValue);
                    OnNavigationPropertyChanged("Divisa1");
                }
            }
        }
        private Divisa _divisa1;
    
        /// <summary>
        /// First of four Formas_de_pago slots, numbered up to 3. Each is guarded and fixed up
        /// separately.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Formas_de_pago Formas_de_pago
        {
            get
            {
                return _formas_de_pago;
            }
            set
            {
                if (!ReferenceEquals(_formas_de_pago, value))
                {
                    var previousValue = _formas_de_pago;
                    _formas_de_pago = value;
                    FixupFormas_de_pago(previousValue);
                    OnNavigationPropertyChanged("Formas_de_pago");
                }
            }
        }
        private Formas_de_pago _formas_de_pago;
    
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Formas_de_pago Formas_de_pago1
        {
            get
            {
                return _formas_de_pago1;
            }
            set
            {
                if (!ReferenceEquals(_formas_de_pago1, value))
                {
                    var previousValue = _formas_de_pago1;
                    _formas_de_pago1 = value;
                    FixupFormas_de_pago1(previousValue);
                    OnNavigationPropertyChanged("Formas_de_pago1");
                }
            }
        }
        private Formas_de_pago _formas_de_pago1;
    
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Formas_de_pago Formas_de_pago2
        {
            get
            {
                return _formas_de_pago2;
            }
            set
            {
                if (!ReferenceEquals(_formas_de_pago2, value))
                {
                    var previousValue = _formas_de_pago2;
                    _formas_de_pago2 = value;
                    FixupFormas_de_pago2(previousValue);
                    OnNavigationPropertyChanged("Formas_de_pago2");
                }
            }
        }
        private Formas_de_pago _formas_de_pago2;
    
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Formas_de_pago Formas_de_pago3
        {
            get
            {
                return _formas_de_pago3;
            }
            set
            {
                if (!ReferenceEquals(_formas_de_pago3, value))
                {
                    var previousValue = _formas_de_pago3;
                    _formas_de_pago3 = value;
                    FixupFormas_de_pago3(previousValue);
                    OnNavigationPropertyChanged("Formas_de_pago3");
                }
            }
        }
        private Formas_de_pago _formas_de_pago3;
    
        /// <summary>
        /// Single Ivas_grupos_personas slot, handled with the same four steps: compare identity,
        /// capture the old value, assign, then fix up and notify.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Ivas_grupos_personas Ivas_grupos_personas
        {
            get
            {
                return _ivas_grupos_personas;
            }
            set
            {
                if (!ReferenceEquals(_ivas_grupos_personas, value))
                {
                    var previousValue = _ivas_grupos_personas;
                    _ivas_grupos_personas = value;
                    FixupIvas_grupos_personas(previousValue);
                    OnNavigationPropertyChanged("Ivas_grupos_personas");
                }
            }
        }
        private Ivas_grupos_personas _ivas_grupos_personas;
    
        /// <summary>
        /// Last navigation slot in this part of the class. It uses the same ReferenceEquals guard,
        /// so reassigning the current object triggers no fixup and no notification.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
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

        #endregion

    }
}
