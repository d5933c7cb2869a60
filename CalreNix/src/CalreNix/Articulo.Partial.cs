/*
 * Holds serializable fields of Articulo: plain scalar values, plus key values that point at
 * related records through reference properties. Plain setters store a new value and call
 * OnPropertyChanged only when it differs from the stored one. Key setters do more, in a fixed
 * order. They pass the old value to ChangeTracker.RecordOriginalValue. Unless IsDeserializing is
 * set, they drop the matching reference when its Codigo no longer equals the new key. Only then do
 * they store the key and raise the change. This keeps a key and its loaded reference from
 * disagreeing while still letting deserialization set both without interference.
 */
namespace CalreNix
{
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    public partial class Articulo
    {
        #region Primitive Properties

        /// <summary>
        /// Nullable key paired with the Calibres_grupos reference. DataMemberAttribute puts the
        /// property in the data contract, so it travels when the entity is serialized, with the
        /// backing field restored through this setter. The other key properties below follow the
        /// same steps with their own reference.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute]
        public global::System.Nullable<short> Fk_grupo_calibre
        {
            get
            {
                return _fk_grupo_calibre;
            }
            set
            {
                // The lifted nullable comparison treats null and null as equal, so assigning null
                // to a key that is already null does nothing. Assigning 5 over null, or null over
                // 5, counts as a change. A no-op assignment neither reaches ChangeTracker nor
                // raises a notification.
                if (_fk_grupo_calibre != value)
                {
                    // Runs before the field is overwritten, so the tracker receives the value held
                    // before this change together with the property name. Moving it below the
                    // assignment would hand over the new value instead.
                    ChangeTracker.RecordOriginalValue("Fk_grupo_calibre", _fk_grupo_calibre);
                    // While deserializing, key and reference arrive separately and in no set
                    // order, so the reference is left alone here. Otherwise a reference restored
                    // first could be cleared by its own key.
                    if (!IsDeserializing)
                    {
                        // Example: Calibres_grupos is loaded with Codigo 5, and the key is set
                        // from 5 to 7; the codes differ, so the reference is cleared. If the key
                        // is set to 5 while Calibres_grupos.Codigo is already 5, the reference
                        // stays.
                        if (Calibres_grupos != null && Calibres_grupos.Codigo != value)
                        {
                            Calibres_grupos = null;
                        }
                    }
                    // The field changes only after tracking and reference cleanup, so a listener
                    // reacting to the notification reads the new key and the already cleared
                    // reference.
                    _fk_grupo_calibre = value;
                    OnPropertyChanged("Fk_grupo_calibre");
                }
            }
        }
        /// <summary>
        /// Backing field read by the getter; only the setter above changes it in this code.
        /// </summary>
        private global::System.Nullable<short> _fk_grupo_calibre;

        /// <summary>
        /// Plain flag with no related reference, so its setter skips ChangeTracker and
        /// IsDeserializing and only compares, stores and notifies.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute]
        public bool Articulo_cosecha
        {
            get
            {
                return _articulo_cosecha;
            }
            set
            {
                if (_articulo_cosecha != value)
                {
                    _articulo_cosecha = value;
                    OnPropertyChanged("Articulo_cosecha");
                }
            }
        }
        private bool _articulo_cosecha;

        /// <summary>
        /// Nullable decimal: null and 0 are different values here, so switching between them raises
        /// a notification.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute]
        public global::System.Nullable<decimal> Cte_transformacion
        {
            get
            {
                return _cte_transformacion;
            }
            set
            {
                // Decimal equality ignores trailing zeros, so assigning 2.50m over 2.5m counts as
                // no change and notifies nothing.
                if (_cte_transformacion != value)
                {
                    _cte_transformacion = value;
                    OnPropertyChanged("Cte_transformacion");
                }
            }
        }
        private global::System.Nullable<decimal> _cte_transformacion;

        /// <summary>
        /// Raw nullable byte, stored as given; the setter applies no range or code check, so any
        /// value from 0 to 255, or null, is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute]
        public global::System.Nullable<byte> Seleccion_lotes_tpv
        {
            get
            {
                return _seleccion_lotes_tpv;
            }
            set
            {
                if (_seleccion_lotes_tpv != value)
                {
                    _seleccion_lotes_tpv = value;
                    OnPropertyChanged("Seleccion_lotes_tpv");
                }
            }
        }
        private global::System.Nullable<byte> _seleccion_lotes_tpv;

        /// <summary>
        /// Same plain pattern as Seleccion_lotes_tpv: the value is kept as an unvalidated nullable
        /// byte.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute]
        public global::System.Nullable<byte> Opciones_fifo_tpv
        {
            get
            {
                return _opciones_fifo_tpv;
            }
            set
            {
                if (_opciones_fifo_tpv != value)
                {
                    _opciones_fifo_tpv = value;
                    OnPropertyChanged("Opciones_fifo_tpv");
                }
            }
        }
        private global::System.Nullable<byte> _opciones_fifo_tpv;

        /// <summary>
        /// Estoc_minimo and Estoc_maximo are set independently of each other; neither setter reads
        /// the other field.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute]
        public global::System.Nullable<decimal> Estoc_minimo
        {
            get
            {
                return _estoc_minimo;
            }
            set
            {
                if (_estoc_minimo != value)
                {
                    _estoc_minimo = value;
                    OnPropertyChanged("Estoc_minimo");
                }
            }
        }
        private global::System.Nullable<decimal> _estoc_minimo;

        [global::System.Runtime.Serialization.DataMemberAttribute]
        public global::System.Nullable<decimal> Estoc_maximo
        {
            get
            {
                return _estoc_maximo;
            }
            set
            {
                if (_estoc_maximo != value)
                {
                    _estoc_maximo = value;
                    OnPropertyChanged("Estoc_maximo");
                }
            }
        }
        private global::System.Nullable<decimal> _estoc_maximo;

        /// <summary>
        /// String key paired with the Persona reference, not with a reference named after the
        /// property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute]
        public string Fk_proveedor_habitual
        {
            get
            {
                return _fk_proveedor_habitual;
            }
            set
            {
                // String != compares contents ordinally and case-sensitively, so "P01" over "p01"
                // is a change, while an equal string in a different instance is not. Null and
                // empty string count as different.
                if (_fk_proveedor_habitual != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_proveedor_habitual", _fk_proveedor_habitual);
                    if (!IsDeserializing)
                    {
                        // Example: Persona loaded with Codigo "P01" and the key set to "P02"
                        // clears Persona; setting the key to null also clears it, because "P01" !=
                        // null.
                        if (Persona != null && Persona.Codigo != value)
                        {
                            Persona = null;
                        }
                    }
                    _fk_proveedor_habitual = value;
                    OnPropertyChanged("Fk_proveedor_habitual");
                }
            }
        }
        private string _fk_proveedor_habitual;

        /// <summary>
        /// Plain nullable byte with no related reference and no validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute]
        public global::System.Nullable<byte> Provisionamiento_habitual
        {
            get
            {
                return _provisionamiento_habitual;
            }
            set
            {
                if (_provisionamiento_habitual != value)
                {
                    _provisionamiento_habitual = value;
                    OnPropertyChanged("Provisionamiento_habitual");
                }
            }
        }
        private global::System.Nullable<byte> _provisionamiento_habitual;

        /// <summary>
        /// Nullable int key paired with the Centro reference.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute]
        public global::System.Nullable<int> Fk_centro_habitual
        {
            get
            {
                return _fk_centro_habitual;
            }
            set
            {
                if (_fk_centro_habitual != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_centro_habitual", _fk_centro_habitual);
                    if (!IsDeserializing)
                    {
                        // When Centro is loaded and its Codigo differs from the new value,
                        // including a new value of null, Centro is cleared before the key is
                        // stored.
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
        private global::System.Nullable<int> _fk_centro_habitual;

        /// <summary>
        /// Sales key paired with Articulos_grupos_dto1; the purchase key below uses
        /// Articulos_grupos_dto, so the two references are not interchangeable.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute]
        public global::System.Nullable<short> Fk_grupo_dto_ventas
        {
            get
            {
                return _fk_grupo_dto_ventas;
            }
            set
            {
                if (_fk_grupo_dto_ventas != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_grupo_dto_ventas", _fk_grupo_dto_ventas);
                    if (!IsDeserializing)
                    {
                        // Only the sales reference is checked here; changing this key never clears
                        // Articulos_grupos_dto.
                        if (Articulos_grupos_dto1 != null && Articulos_grupos_dto1.Codigo != value)
                        {
                            Articulos_grupos_dto1 = null;
                        }
                    }
                    _fk_grupo_dto_ventas = value;
                    OnPropertyChanged("Fk_grupo_dto_ventas");
                }
            }
        }
        private global::System.Nullable<short> _fk_grupo_dto_ventas;

        /// <summary>
        /// Purchase key paired with Articulos_grupos_dto, the reference without the numeric suffix.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute]
        public global::System.Nullable<short> Fk_grupo_dto_compras
        {
            get
            {
                return _fk_grupo_dto_compras;
            }
            set
            {
                if (_fk_grupo_dto_compras != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_grupo_dto_compras", _fk_grupo_dto_compras);
                    if (!IsDeserializing)
                    {
                        // Clearing is limited to Articulos_grupos_dto; Articulos_grupos_dto1 is
                        // untouched by this setter.
                        if (Articulos_grupos_dto != null && Articulos_grupos_dto.Codigo != value)
                        {
                            Articulos_grupos_dto = null;
                        }
                    }
                    _fk_grupo_dto_compras = value;
                    OnPropertyChanged("Fk_grupo_dto_compras");
                }
            }
        }
        private global::System.Nullable<short> _fk_grupo_dto_compras;

        /// <summary>
        /// Plain flag; stored and notified only when the new value differs.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute]
        public bool Sansa
        {
            get
            {
                return _sansa;
            }
            set
            {
                if (_sansa != value)
                {
                    _sansa = value;
                    OnPropertyChanged("Sansa");
                }
            }
        }
        private bool _sansa;

        /// <summary>
        /// Free text with no length or content check; null and "" are distinct values for the
        /// change test.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute]
        public string Notas
        {
            get
            {
                return _notas;
            }
            set
            {
                if (_notas != value)
                {
                    _notas = value;
                    OnPropertyChanged("Notas");
                }
            }
        }
        private string _notas;

        /// <summary>
        /// Same plain string pattern as Notas, held in its own field.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute]
        public string Notas_internas
        {
            get
            {
                return _notas_internas;
            }
            set
            {
                if (_notas_internas != value)
                {
                    _notas_internas = value;
                    OnPropertyChanged("Notas_internas");
                }
            }
        }
        private string _notas_internas;

        /// <summary>
        /// Non-nullable byte, so it cannot be unset and starts at 0 on a new instance until
        /// assigned.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute]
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

        /// <summary>
        /// Plain nullable decimal; both tariff fields are stored as given, with no rounding applied
        /// by these setters.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute]
        public global::System.Nullable<decimal> Tarifa1_compra
        {
            get
            {
                return _tarifa1_compra;
            }
            set
            {
                if (_tarifa1_compra != value)
                {
                    _tarifa1_compra = value;
                    OnPropertyChanged("Tarifa1_compra");
                }
            }
        }
        private global::System.Nullable<decimal> _tarifa1_compra;

        /// <summary>
        /// Independent of Tarifa1_compra; neither setter reads or adjusts the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute]
        public global::System.Nullable<decimal> Tarifa2_compra
        {
            get
            {
                return _tarifa2_compra;
            }
            set
            {
                if (_tarifa2_compra != value)
                {
                    _tarifa2_compra = value;
                    OnPropertyChanged("Tarifa2_compra");
                }
            }
        }
        private global::System.Nullable<decimal> _tarifa2_compra;

        /// <summary>
        /// String key paired with the Articulo3 reference, which is another Articulo, so an article
        /// can point at a second article through this key.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute]
        public string Fk_articulo_agrupacion
        {
            get
            {
                return _fk_articulo_agrupacion;
            }
            set
            {
                if (_fk_articulo_agrupacion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo_agrupacion", _fk_articulo_agrupacion);
                    if (!IsDeserializing)
                    {
                        // If Articulo3 is loaded with Codigo "A1" and the key becomes "A2", the
                        // reference is cleared; the comparison is case-sensitive.
                        if (Articulo3 != null && Articulo3.Codigo != value)
                        {
                            Articulo3 = null;
                        }
                    }
                    _fk_articulo_agrupacion = value;
                    OnPropertyChanged("Fk_articulo_agrupacion");
                }
            }
        }
        private string _fk_articulo_agrupacion;

        /// <summary>
        /// Plain nullable byte; no link to the Articulo_libros flag is enforced here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute]
        public global::System.Nullable<byte> Tipo_articulo_libros
        {
            get
            {
                return _tipo_articulo_libros;
            }
            set
            {
                if (_tipo_articulo_libros != value)
                {
                    _tipo_articulo_libros = value;
                    OnPropertyChanged("Tipo_articulo_libros");
                }
            }
        }
        private global::System.Nullable<byte> _tipo_articulo_libros;

        /// <summary>
        /// Plain flag; the setter only compares, stores and notifies.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute]
        public bool Perm_modif_desc_docs
        {
            get
            {
                return _perm_modif_desc_docs;
            }
            set
            {
                if (_perm_modif_desc_docs != value)
                {
                    _perm_modif_desc_docs = value;
                    OnPropertyChanged("Perm_modif_desc_docs");
                }
            }
        }
        private bool _perm_modif_desc_docs;

        /// <summary>
        /// Kept separately from Tipo_articulo_libros; setting one never changes the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute]
        public bool Articulo_libros
        {
            get
            {
                return _articulo_libros;
            }
            set
            {
                if (_articulo_libros != value)
                {
                    _articulo_libros = value;
                    OnPropertyChanged("Articulo_libros");
                }
            }
        }
        private bool _articulo_libros;

        /// <summary>
        /// Plain string with no related reference, so changing it does not touch ChangeTracker.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute]
        public string Codigo_secundario
        {
            get
            {
                return _codigo_secundario;
            }
            set
            {
                if (_codigo_secundario != value)
                {
                    _codigo_secundario = value;
                    OnPropertyChanged("Codigo_secundario");
                }
            }
        }
        private string _codigo_secundario;

        /// <summary>
        /// Nullable byte stored as given, like the other selection setting.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute]
        public global::System.Nullable<byte> Seleccion_lotes_compras
        {
            get
            {
                return _seleccion_lotes_compras;
            }
            set
            {
                if (_seleccion_lotes_compras != value)
                {
                    _seleccion_lotes_compras = value;
                    OnPropertyChanged("Seleccion_lotes_compras");
                }
            }
        }
        private global::System.Nullable<byte> _seleccion_lotes_compras;

        /// <summary>
        /// Plain string; the setter does not check it against any lot data.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute]
        public string Lote_por_defecto_compras
        {
            get
            {
                return _lote_por_defecto_compras;
            }
            set
            {
                if (_lote_por_defecto_compras != value)
                {
                    _lote_por_defecto_compras = value;
                    OnPropertyChanged("Lote_por_defecto_compras");
                }
            }
        }
        private string _lote_por_defecto_compras;

        /// <summary>
        /// Nullable byte stored without validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute]
        public global::System.Nullable<byte> Tipo_recuperacion_precio
        {
            get
            {
                return _tipo_recuperacion_precio;
            }
            set
            {
                if (_tipo_recuperacion_precio != value)
                {
                    _tipo_recuperacion_precio = value;
                    OnPropertyChanged("Tipo_recuperacion_precio");
                }
            }
        }
        private global::System.Nullable<byte> _tipo_recuperacion_precio;

        /// <summary>
        /// Account key paired with Asientos_cuentas_contables5; each account key below uses a
        /// differently numbered reference, so the suffixes must stay matched to their keys.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute]
        public string Fk_cc_existencias
        {
            get
            {
                return _fk_cc_existencias;
            }
            set
            {
                if (_fk_cc_existencias != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cc_existencias", _fk_cc_existencias);
                    if (!IsDeserializing)
                    {
                        // Cleared when loaded and its Codigo differs from the new value, including
                        // when the new value is null.
                        if (Asientos_cuentas_contables5 != null && Asientos_cuentas_contables5.Codigo != value)
                        {
                            Asientos_cuentas_contables5 = null;
                        }
                    }
                    _fk_cc_existencias = value;
                    OnPropertyChanged("Fk_cc_existencias");
                }
            }
        }
        private string _fk_cc_existencias;

        /// <summary>
        /// Account key paired with Asientos_cuentas_contables6.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute]
        public string Fk_cc_var_existencias
        {
            get
            {
                return _fk_cc_var_existencias;
            }
            set
            {
                if (_fk_cc_var_existencias != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cc_var_existencias", _fk_cc_var_existencias);
                    if (!IsDeserializing)
                    {
                        // The change test compares strings case-sensitively, so a code differing
                        // only in case clears the reference.
                        if (Asientos_cuentas_contables6 != null && Asientos_cuentas_contables6.Codigo != value)
                        {
                            Asientos_cuentas_contables6 = null;
                        }
                    }
                    _fk_cc_var_existencias = value;
                    OnPropertyChanged("Fk_cc_var_existencias");
                }
            }
        }
        private string _fk_cc_var_existencias;

        /// <summary>
        /// Account key paired with Asientos_cuentas_contables2.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute]
        public string Fk_cc_activo
        {
            get
            {
                return _fk_cc_activo;
            }
            set
            {
                if (_fk_cc_activo != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cc_activo", _fk_cc_activo);
                    if (!IsDeserializing)
                    {
                        // Only this numbered reference is checked; the other account references
                        // keep their values.
                        if (Asientos_cuentas_contables2 != null && Asientos_cuentas_contables2.Codigo != value)
                        {
                            Asientos_cuentas_contables2 = null;
                        }
                    }
                    _fk_cc_activo = value;
                    OnPropertyChanged("Fk_cc_activo");
                }
            }
        }
        private string _fk_cc_activo;

        /// <summary>
        /// Account key paired with Asientos_cuentas_contables3.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute]
        public string Fk_cc_amort_acumulada
        {
            get
            {
                return _fk_cc_amort_acumulada;
            }
            set
            {
                if (_fk_cc_amort_acumulada != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cc_amort_acumulada", _fk_cc_amort_acumulada);
                    if (!IsDeserializing)
                    {
                        // Outside deserialization, a mismatched Codigo clears
                        // Asientos_cuentas_contables3 before the new key is stored.
                        if (Asientos_cuentas_contables3 != null && Asientos_cuentas_contables3.Codigo != value)
                        {
                            Asientos_cuentas_contables3 = null;
                        }
                    }
                    _fk_cc_amort_acumulada = value;
                    OnPropertyChanged("Fk_cc_amort_acumulada");
                }
            }
        }
        private string _fk_cc_amort_acumulada;

        /// <summary>
        /// Account key paired with Asientos_cuentas_contables4.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute]
        public string Fk_cc_deterioro
        {
            get
            {
                return _fk_cc_deterioro;
            }
            set
            {
                if (_fk_cc_deterioro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cc_deterioro", _fk_cc_deterioro);
                    if (!IsDeserializing)
                    {
                        // Same cleanup rule as the other account keys, applied to
                        // Asientos_cuentas_contables4.
                        if (Asientos_cuentas_contables4 != null && Asientos_cuentas_contables4.Codigo != value)
                        {
                            Asientos_cuentas_contables4 = null;
                        }
                    }
                    _fk_cc_deterioro = value;
                    OnPropertyChanged("Fk_cc_deterioro");
                }
            }
        }
        private string _fk_cc_deterioro;

        /// <summary>
        /// String key paired with the Denom_origen_variedad reference of the same name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute]
        public string Fk_denom_origen_variedad
        {
            get
            {
                return _fk_denom_origen_variedad;
            }
            set
            {
                if (_fk_denom_origen_variedad != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_denom_origen_variedad", _fk_denom_origen_variedad);
                    if (!IsDeserializing)
                    {
                        // If Denom_origen_variedad is loaded with a Codigo different from the new
                        // value, it is dropped so the key alone decides the link.
                        if (Denom_origen_variedad != null && Denom_origen_variedad.Codigo != value)
                        {
                            Denom_origen_variedad = null;
                        }
                    }
                    _fk_denom_origen_variedad = value;
                    OnPropertyChanged("Fk_denom_origen_variedad");
                }
            }
        }
        private string _fk_denom_origen_variedad;

        /// <summary>
        /// Plain flag; its setter skips the tracker and reference checks used by the key
        /// properties.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute]
        public bool Articulo_deposito
        {
            get
            {
                return _articulo_deposito;
            }
            set
            {
                if (_articulo_deposito != value)
                {
                    _articulo_deposito = value;
                    OnPropertyChanged("Articulo_deposito");
                }
            }
        }
        private bool _articulo_deposito;

        /// <summary>
        /// Plain nullable decimal stored as given; decimal equality means 12.0m over 12m raises no
        /// notification.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute]
        public global::System.Nullable<decimal> Grado_alcoholico
        {
            get
            {
                return _grado_alcoholico;
            }
            set
            {
                if (_grado_alcoholico != value)
                {
                    _grado_alcoholico = value;
                    OnPropertyChanged("Grado_alcoholico");
                }
            }
        }
        private global::System.Nullable<decimal> _grado_alcoholico;

        #endregion

    }
}
