/*
 * Exposes a group of configuration values of the Parametro entity as change-notifying properties,
 * each marked as a data-contract member so it is serialized along with the entity. Every setter
 * compares the incoming value with its backing field and does nothing when they are equal. When
 * they differ, it stores the value and calls OnPropertyChanged with the property's own name. Two
 * string foreign keys, Fk_libros_tipo_mov_traspasos and Fk_articulo_envase_habitual_bigbag, do
 * more than this. Before overwriting, they hand the old value to
 * ChangeTracker.RecordOriginalValue. Outside deserialization, they also clear a loaded navigation
 * object whose Codigo no longer matches the new key.
 */
using System.Data.Entity;
namespace CalreNix
{
public partial class Parametro : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
{
    /// <summary>
    /// A three-state flag: null, false and true are distinct values. The DataMember attribute puts
    /// it in the data contract, so a serialized Parametro carries null as well as true or false.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<bool> Facturacion_solo_de_albaranes
    {
        get
        {
            // Returns the backing field directly. Nothing is computed, defaulted or loaded here,
            // so a null that was never set comes back as null rather than false.
            return _facturacion_solo_de_albaranes;
        }
        set
        {
            // The lifted != on bool? treats null and false as different. Changing false to null
            // stores the value and notifies, while assigning true over an existing true returns
            // without any notification.
            if (_facturacion_solo_de_albaranes != value)
            {
                _facturacion_solo_de_albaranes = value;
                // The string passed here is the only link between the notification and this
                // property. If the property is renamed and this literal is not, the reported name
                // goes stale.
                OnPropertyChanged("Facturacion_solo_de_albaranes");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string Punto_operacional
    {
        get
        {
            return _punto_operacional;
        }
        set
        {
            // String != compares contents ordinally. Assigning an equal string held in another
            // instance is a no-op, but "abc" to "ABC" counts as a change. So does "" to null,
            // which stores null and notifies.
            if (_punto_operacional != value)
            {
                _punto_operacional = value;
                OnPropertyChanged("Punto_operacional");
            }
        }
    }

    /// <summary>
    /// The FTP host, user, password and port are four independent members. Configuring a connection
    /// takes four assignments and raises up to four notifications, one per name, with no step that
    /// applies them together.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string Seres_ftp_host
    {
        get
        {
            return _seres_ftp_host;
        }
        set
        {
            if (_seres_ftp_host != value)
            {
                // Stored exactly as assigned. The setter does not trim, validate or normalise, so
                // surrounding spaces stay in the value the getter returns and the serializer
                // writes.
                _seres_ftp_host = value;
                OnPropertyChanged("Seres_ftp_host");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string Seres_ftp_usuario
    {
        get
        {
            return _seres_ftp_usuario;
        }
        set
        {
            if (_seres_ftp_usuario != value)
            {
                _seres_ftp_usuario = value;
                OnPropertyChanged("Seres_ftp_usuario");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string Seres_ftp_password
    {
        get
        {
            return _seres_ftp_password;
        }
        set
        {
            if (_seres_ftp_password != value)
            {
                // Handled exactly like the other string members: compared ordinally and stored
                // unchanged. The getter returns the same string that was assigned.
                _seres_ftp_password = value;
                OnPropertyChanged("Seres_ftp_password");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string Codigo_ropo
    {
        get
        {
            return _codigo_ropo;
        }
        set
        {
            if (_codigo_ropo != value)
            {
                _codigo_ropo = value;
                OnPropertyChanged("Codigo_ropo");
            }
        }
    }

    /// <summary>
    /// A nullable flag with the same compare, store and notify behaviour as the other bool?
    /// members. Code reading it has to decide for itself what null means, since the property
    /// supplies no default.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<bool> Activar_control_carga_fisica
    {
        get
        {
            return _activar_control_carga_fisica;
        }
        set
        {
            if (_activar_control_carga_fisica != value)
            {
                _activar_control_carga_fisica = value;
                OnPropertyChanged("Activar_control_carga_fisica");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<bool> Alb_compra_su_referencia_obligatoria
    {
        get
        {
            return _alb_compra_su_referencia_obligatoria;
        }
        set
        {
            if (_alb_compra_su_referencia_obligatoria != value)
            {
                _alb_compra_su_referencia_obligatoria = value;
                OnPropertyChanged("Alb_compra_su_referencia_obligatoria");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<bool> Permitir_borrar_traspasos
    {
        get
        {
            return _permitir_borrar_traspasos;
        }
        set
        {
            if (_permitir_borrar_traspasos != value)
            {
                _permitir_borrar_traspasos = value;
                OnPropertyChanged("Permitir_borrar_traspasos");
            }
        }
    }

    /// <summary>
    /// Tarifas_cantidad_compras and the following Tarifas_cantidad_ventas are separate flags.
    /// Setting one never touches the other, so both can be true, both false, or either left null.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<bool> Tarifas_cantidad_compras
    {
        get
        {
            return _tarifas_cantidad_compras;
        }
        set
        {
            if (_tarifas_cantidad_compras != value)
            {
                _tarifas_cantidad_compras = value;
                OnPropertyChanged("Tarifas_cantidad_compras");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<bool> Tarifas_cantidad_ventas
    {
        get
        {
            return _tarifas_cantidad_ventas;
        }
        set
        {
            if (_tarifas_cantidad_ventas != value)
            {
                _tarifas_cantidad_ventas = value;
                OnPropertyChanged("Tarifas_cantidad_ventas");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string Fk_arti_bonif_gobierno_gasoil
    {
        get
        {
            return _fk_arti_bonif_gobierno_gasoil;
        }
        set
        {
            if (_fk_arti_bonif_gobierno_gasoil != value)
            {
                _fk_arti_bonif_gobierno_gasoil = value;
                OnPropertyChanged("Fk_arti_bonif_gobierno_gasoil");
            }
        }
    }

    /// <summary>
    /// Decimal equality ignores scale, so 1.0m and 1.00m compare equal. Assigning 1.00m over 1.0m
    /// keeps the stored 1.0m and raises nothing. Null to 0m is a change, because a value differs
    /// from null.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<decimal> Precio_bonif_gobierno_gasoil
    {
        get
        {
            return _precio_bonif_gobierno_gasoil;
        }
        set
        {
            // Only whether the new value compares unequal matters. No rounding or range check
            // happens here, so a negative amount is stored as given.
            if (_precio_bonif_gobierno_gasoil != value)
            {
                _precio_bonif_gobierno_gasoil = value;
                OnPropertyChanged("Precio_bonif_gobierno_gasoil");
            }
        }
    }

    /// <summary>
    /// Unlike its neighbours, this name starts in lower case. The string passed to
    /// OnPropertyChanged matches that casing exactly, which notification by name depends on.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<bool> print_contrato_no_socio_no_liq_inmediata
    {
        get
        {
            return _print_contrato_no_socio_no_liq_inmediata;
        }
        set
        {
            if (_print_contrato_no_socio_no_liq_inmediata != value)
            {
                _print_contrato_no_socio_no_liq_inmediata = value;
                OnPropertyChanged("print_contrato_no_socio_no_liq_inmediata");
            }
        }
    }

    /// <summary>
    /// Tarifa1_aplicar_recargo through Tarifa20_aplicar_recargo are twenty separate flags with
    /// identical setters. No array or index exists, so code that handles them by number has to name
    /// each property.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<bool> Tarifa1_aplicar_recargo
    {
        get
        {
            return _tarifa1_aplicar_recargo;
        }
        set
        {
            if (_tarifa1_aplicar_recargo != value)
            {
                // Each numbered flag has its own backing field and its own notification name.
                // Copying a setter to add another number means changing the field, the property
                // and the string literal together.
                _tarifa1_aplicar_recargo = value;
                OnPropertyChanged("Tarifa1_aplicar_recargo");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<bool> Tarifa2_aplicar_recargo
    {
        get
        {
            return _tarifa2_aplicar_recargo;
        }
        set
        {
            if (_tarifa2_aplicar_recargo != value)
            {
                _tarifa2_aplicar_recargo = value;
                OnPropertyChanged("Tarifa2_aplicar_recargo");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<bool> Tarifa3_aplicar_recargo
    {
        get
        {
            return _tarifa3_aplicar_recargo;
        }
        set
        {
            if (_tarifa3_aplicar_recargo != value)
            {
                _tarifa3_aplicar_recargo = value;
                OnPropertyChanged("Tarifa3_aplicar_recargo");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<bool> Tarifa4_aplicar_recargo
    {
        get
        {
            return _tarifa4_aplicar_recargo;
        }
        set
        {
            if (_tarifa4_aplicar_recargo != value)
            {
                _tarifa4_aplicar_recargo = value;
                OnPropertyChanged("Tarifa4_aplicar_recargo");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<bool> Tarifa5_aplicar_recargo
    {
        get
        {
            return _tarifa5_aplicar_recargo;
        }
        set
        {
            if (_tarifa5_aplicar_recargo != value)
            {
                _tarifa5_aplicar_recargo = value;
                OnPropertyChanged("Tarifa5_aplicar_recargo");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<bool> Tarifa6_aplicar_recargo
    {
        get
        {
            return _tarifa6_aplicar_recargo;
        }
        set
        {
            if (_tarifa6_aplicar_recargo != value)
            {
                _tarifa6_aplicar_recargo = value;
                OnPropertyChanged("Tarifa6_aplicar_recargo");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<bool> Tarifa7_aplicar_recargo
    {
        get
        {
            return _tarifa7_aplicar_recargo;
        }
        set
        {
            if (_tarifa7_aplicar_recargo != value)
            {
                _tarifa7_aplicar_recargo = value;
                OnPropertyChanged("Tarifa7_aplicar_recargo");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<bool> Tarifa8_aplicar_recargo
    {
        get
        {
            return _tarifa8_aplicar_recargo;
        }
        set
        {
            if (_tarifa8_aplicar_recargo != value)
            {
                _tarifa8_aplicar_recargo = value;
                OnPropertyChanged("Tarifa8_aplicar_recargo");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<bool> Tarifa9_aplicar_recargo
    {
        get
        {
            return _tarifa9_aplicar_recargo;
        }
        set
        {
            if (_tarifa9_aplicar_recargo != value)
            {
                _tarifa9_aplicar_recargo = value;
                OnPropertyChanged("Tarifa9_aplicar_recargo");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<bool> Tarifa10_aplicar_recargo
    {
        get
        {
            return _tarifa10_aplicar_recargo;
        }
        set
        {
            if (_tarifa10_aplicar_recargo != value)
            {
                _tarifa10_aplicar_recargo = value;
                // Changing Tarifa10_aplicar_recargo from null to true reports
                // "Tarifa10_aplicar_recargo" only. No aggregate notification covers the group, so
                // listeners must watch each numbered name they care about.
                OnPropertyChanged("Tarifa10_aplicar_recargo");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<bool> Tarifa11_aplicar_recargo
    {
        get
        {
            return _tarifa11_aplicar_recargo;
        }
        set
        {
            if (_tarifa11_aplicar_recargo != value)
            {
                _tarifa11_aplicar_recargo = value;
                OnPropertyChanged("Tarifa11_aplicar_recargo");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<bool> Tarifa12_aplicar_recargo
    {
        get
        {
            return _tarifa12_aplicar_recargo;
        }
        set
        {
            if (_tarifa12_aplicar_recargo != value)
            {
                _tarifa12_aplicar_recargo = value;
                OnPropertyChanged("Tarifa12_aplicar_recargo");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<bool> Tarifa13_aplicar_recargo
    {
        get
        {
            return _tarifa13_aplicar_recargo;
        }
        set
        {
            if (_tarifa13_aplicar_recargo != value)
            {
                _tarifa13_aplicar_recargo = value;
                OnPropertyChanged("Tarifa13_aplicar_recargo");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<bool> Tarifa14_aplicar_recargo
    {
        get
        {
            return _tarifa14_aplicar_recargo;
        }
        set
        {
            if (_tarifa14_aplicar_recargo != value)
            {
                _tarifa14_aplicar_recargo = value;
                OnPropertyChanged("Tarifa14_aplicar_recargo");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<bool> Tarifa15_aplicar_recargo
    {
        get
        {
            return _tarifa15_aplicar_recargo;
        }
        set
        {
            if (_tarifa15_aplicar_recargo != value)
            {
                _tarifa15_aplicar_recargo = value;
                OnPropertyChanged("Tarifa15_aplicar_recargo");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<bool> Tarifa16_aplicar_recargo
    {
        get
        {
            return _tarifa16_aplicar_recargo;
        }
        set
        {
            if (_tarifa16_aplicar_recargo != value)
            {
                _tarifa16_aplicar_recargo = value;
                OnPropertyChanged("Tarifa16_aplicar_recargo");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<bool> Tarifa17_aplicar_recargo
    {
        get
        {
            return _tarifa17_aplicar_recargo;
        }
        set
        {
            if (_tarifa17_aplicar_recargo != value)
            {
                _tarifa17_aplicar_recargo = value;
                OnPropertyChanged("Tarifa17_aplicar_recargo");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<bool> Tarifa18_aplicar_recargo
    {
        get
        {
            return _tarifa18_aplicar_recargo;
        }
        set
        {
            if (_tarifa18_aplicar_recargo != value)
            {
                _tarifa18_aplicar_recargo = value;
                OnPropertyChanged("Tarifa18_aplicar_recargo");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<bool> Tarifa19_aplicar_recargo
    {
        get
        {
            return _tarifa19_aplicar_recargo;
        }
        set
        {
            if (_tarifa19_aplicar_recargo != value)
            {
                _tarifa19_aplicar_recargo = value;
                OnPropertyChanged("Tarifa19_aplicar_recargo");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<bool> Tarifa20_aplicar_recargo
    {
        get
        {
            return _tarifa20_aplicar_recargo;
        }
        set
        {
            if (_tarifa20_aplicar_recargo != value)
            {
                _tarifa20_aplicar_recargo = value;
                // Twentieth and last member of the numbered run. Tarifa20 set to the value it
                // already holds returns without calling OnPropertyChanged.
                OnPropertyChanged("Tarifa20_aplicar_recargo");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<bool> Hacer_liq_albs_con_rend
    {
        get
        {
            return _hacer_liq_albs_con_rend;
        }
        set
        {
            if (_hacer_liq_albs_con_rend != value)
            {
                _hacer_liq_albs_con_rend = value;
                OnPropertyChanged("Hacer_liq_albs_con_rend");
            }
        }
    }

    /// <summary>
    /// Although named like a key, this int? setter neither records an original value nor clears any
    /// navigation object. It behaves like a plain scalar: compare, store, notify.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<int> Fk_forma_pago_liq_con_rend
    {
        get
        {
            return _fk_forma_pago_liq_con_rend;
        }
        set
        {
            if (_fk_forma_pago_liq_con_rend != value)
            {
                // Null and 0 are different values here. Setting 0 over null stores 0 and notifies.
                _fk_forma_pago_liq_con_rend = value;
                OnPropertyChanged("Fk_forma_pago_liq_con_rend");
            }
        }
    }

    /// <summary>
    /// Kept as a single string. The setter does no splitting or parsing, so any list structure
    /// inside it is interpreted only by code that reads the property.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string Estados_rvc_no_vinificar
    {
        get
        {
            return _estados_rvc_no_vinificar;
        }
        set
        {
            if (_estados_rvc_no_vinificar != value)
            {
                _estados_rvc_no_vinificar = value;
                OnPropertyChanged("Estados_rvc_no_vinificar");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<bool> No_validar_lote_utilizado
    {
        get
        {
            return _no_validar_lote_utilizado;
        }
        set
        {
            if (_no_validar_lote_utilizado != value)
            {
                _no_validar_lote_utilizado = value;
                OnPropertyChanged("No_validar_lote_utilizado");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<bool> No_modificar_cod_barras_en_ft
    {
        get
        {
            return _no_modificar_cod_barras_en_ft;
        }
        set
        {
            if (_no_modificar_cod_barras_en_ft != value)
            {
                _no_modificar_cod_barras_en_ft = value;
                OnPropertyChanged("No_modificar_cod_barras_en_ft");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string rpt_op_sat
    {
        get
        {
            return _rpt_op_sat;
        }
        set
        {
            if (_rpt_op_sat != value)
            {
                _rpt_op_sat = value;
                OnPropertyChanged("rpt_op_sat");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<bool> Servicio_rest
    {
        get
        {
            return _servicio_rest;
        }
        set
        {
            if (_servicio_rest != value)
            {
                // Same null-aware comparison as the other flags. Assigning null over false stores
                // null and notifies.
                _servicio_rest = value;
                OnPropertyChanged("Servicio_rest");
            }
        }
    }

    /// <summary>
    /// The setter applies no range check, so 0, negative numbers or values above 65535 are stored
    /// as given. Null is a distinct value from any number.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<int> Seres_ftp_port
    {
        get
        {
            return _seres_ftp_port;
        }
        set
        {
            if (_seres_ftp_port != value)
            {
                _seres_ftp_port = value;
                OnPropertyChanged("Seres_ftp_port");
            }
        }
    }

    /// <summary>
    /// Holds a string with no validation. An empty string and null are different values, so
    /// switching between them stores the new one and notifies.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string rpt_diario_alb_cosecha
    {
        get
        {
            return _rpt_diario_alb_cosecha;
        }
        set
        {
            if (_rpt_diario_alb_cosecha != value)
            {
                _rpt_diario_alb_cosecha = value;
                OnPropertyChanged("rpt_diario_alb_cosecha");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string rpt_diario_liquidaciones
    {
        get
        {
            return _rpt_diario_liquidaciones;
        }
        set
        {
            if (_rpt_diario_liquidaciones != value)
            {
                _rpt_diario_liquidaciones = value;
                OnPropertyChanged("rpt_diario_liquidaciones");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string Registro_productores_producto
    {
        get
        {
            return _registro_productores_producto;
        }
        set
        {
            if (_registro_productores_producto != value)
            {
                _registro_productores_producto = value;
                OnPropertyChanged("Registro_productores_producto");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string Nombre_etiqueta_caja
    {
        get
        {
            return _nombre_etiqueta_caja;
        }
        set
        {
            if (_nombre_etiqueta_caja != value)
            {
                _nombre_etiqueta_caja = value;
                OnPropertyChanged("Nombre_etiqueta_caja");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string Nombre_etiqueta_palet
    {
        get
        {
            return _nombre_etiqueta_palet;
        }
        set
        {
            if (_nombre_etiqueta_palet != value)
            {
                _nombre_etiqueta_palet = value;
                OnPropertyChanged("Nombre_etiqueta_palet");
            }
        }
    }

    /// <summary>
    /// A nullable flag stored and compared like the others. The setter does not touch any related
    /// weights or quantities.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<bool> Tipo_sec_bodega_brutos_igual_netos
    {
        get
        {
            return _tipo_sec_bodega_brutos_igual_netos;
        }
        set
        {
            if (_tipo_sec_bodega_brutos_igual_netos != value)
            {
                _tipo_sec_bodega_brutos_igual_netos = value;
                OnPropertyChanged("Tipo_sec_bodega_brutos_igual_netos");
            }
        }
    }

    /// <summary>
    /// Despite its English name, this member follows exactly the same compare, store and notify
    /// pattern as the Spanish-named flags around it.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<bool> FilterEvaluationTriggerOnEnterKeyOrLeaveCell
    {
        get
        {
            return _filterEvaluationTriggerOnEnterKeyOrLeaveCell;
        }
        set
        {
            if (_filterEvaluationTriggerOnEnterKeyOrLeaveCell != value)
            {
                _filterEvaluationTriggerOnEnterKeyOrLeaveCell = value;
                OnPropertyChanged("FilterEvaluationTriggerOnEnterKeyOrLeaveCell");
            }
        }
    }

    /// <summary>
    /// One of only two setters here that involve ChangeTracker and a navigation object. All other
    /// setters only compare, store and notify.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string Fk_libros_tipo_mov_traspasos
    {
        get
        {
            return _fk_libros_tipo_mov_traspasos;
        }
        set
        {
            if (_fk_libros_tipo_mov_traspasos != value)
            {
                // Runs before the field is overwritten, so the tracker receives the previous key.
                // Moving the call after the assignment would record the new key as the original
                // one.
                ChangeTracker.RecordOriginalValue("Fk_libros_tipo_mov_traspasos", _fk_libros_tipo_mov_traspasos);
                // While IsDeserializing is true, the navigation check is skipped. Restoring the
                // key then does not discard a Libros_tipos_movimientos5 object restored in the
                // same pass.
                if (!IsDeserializing)
                {
                    // Only a loaded object whose Codigo differs from the new key is cleared. With
                    // Codigo "X", setting the key to "Y" nulls the navigation, while setting it to
                    // "X" keeps it. If the navigation is null, nothing is cleared.
                    if (Libros_tipos_movimientos5 != null && Libros_tipos_movimientos5.Codigo != value)
                    {
                        Libros_tipos_movimientos5 = null;
                    }
                }
                // The field is assigned only after the navigation may have been cleared. Any work
                // triggered by setting Libros_tipos_movimientos5 to null still sees the old key
                // value.
                _fk_libros_tipo_mov_traspasos = value;
                OnPropertyChanged("Fk_libros_tipo_mov_traspasos");
            }
        }
    }

    /// <summary>
    /// An int? with no range check, so 0 and negative counts are accepted. Null and 0 compare as
    /// different values, so moving between them notifies.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<int> Dias_aviso_LOPD
    {
        get
        {
            return _dias_aviso_LOPD;
        }
        set
        {
            if (_dias_aviso_LOPD != value)
            {
                _dias_aviso_LOPD = value;
                OnPropertyChanged("Dias_aviso_LOPD");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string Nombre_etiqueta_caja_clarisoft
    {
        get
        {
            return _nombre_etiqueta_caja_clarisoft;
        }
        set
        {
            if (_nombre_etiqueta_caja_clarisoft != value)
            {
                _nombre_etiqueta_caja_clarisoft = value;
                OnPropertyChanged("Nombre_etiqueta_caja_clarisoft");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string Nombre_etiqueta_palet_clarisoft
    {
        get
        {
            return _nombre_etiqueta_palet_clarisoft;
        }
        set
        {
            if (_nombre_etiqueta_palet_clarisoft != value)
            {
                _nombre_etiqueta_palet_clarisoft = value;
                OnPropertyChanged("Nombre_etiqueta_palet_clarisoft");
            }
        }
    }

    /// <summary>
    /// The byte type limits values to 0 through 255. Code that assigns from an int must cast, and
    /// in an unchecked context (byte)256 becomes 0 before it reaches this setter.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<byte> Tipo_monedero
    {
        get
        {
            return _tipo_monedero;
        }
        set
        {
            if (_tipo_monedero != value)
            {
                _tipo_monedero = value;
                OnPropertyChanged("Tipo_monedero");
            }
        }
    }

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string Fk_articulo_envase_habitual_bigbag
    {
        get
        {
            return _fk_articulo_envase_habitual_bigbag;
        }
        set
        {
            if (_fk_articulo_envase_habitual_bigbag != value)
            {
                // Same order as the other key setter: the old value reaches the tracker first,
                // then the navigation is checked, then the field changes.
                ChangeTracker.RecordOriginalValue("Fk_articulo_envase_habitual_bigbag", _fk_articulo_envase_habitual_bigbag);
                if (!IsDeserializing)
                {
                    // If Articulo51 is loaded with Codigo "A" and the key is set to "B",
                    // Articulo51 is set to null so it cannot disagree with the key. During
                    // deserialization this check is skipped.
                    if (Articulo51 != null && Articulo51.Codigo != value)
                    {
                        Articulo51 = null;
                    }
                }
                // Assigned after the navigation check, so the stored key and any surviving
                // Articulo51 agree by the time OnPropertyChanged runs.
                _fk_articulo_envase_habitual_bigbag = value;
                OnPropertyChanged("Fk_articulo_envase_habitual_bigbag");
            }
        }
    }

    /// <summary>
    /// An image held as a byte array. The attribute includes it in the data contract, so it is
    /// serialized together with the rest of the entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public byte[] Imagen_contrato_compra
    {
        get
        {
            // Returns the stored array itself, not a copy. A caller that writes into it changes
            // the entity's image without passing through the setter and without any notification.
            return _imagen_contrato_compra;
        }
        set
        {
            // For arrays, != compares references, not contents. Assigning a new array with
            // identical bytes still stores it and notifies, while the same array instance assigned
            // again does nothing.
            if (_imagen_contrato_compra != value)
            {
                _imagen_contrato_compra = value;
                OnPropertyChanged("Imagen_contrato_compra");
            }
        }
    }
}
}
