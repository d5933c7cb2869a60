/*
 * Declares the change-notifying properties of the Persona entity, each backed by a private field
 * declared elsewhere in the partial class. Every setter compares the incoming value with the
 * stored field and does nothing when they are equal; otherwise it stores the value and raises
 * OnPropertyChanged with the property's name. Key properties bound to a related object add two
 * steps before the assignment: they pass the old field value to ChangeTracker.RecordOriginalValue,
 * and, unless IsDeserializing is set, they clear the related navigation property when its code or
 * series no longer matches the new key. Other Fk_-named properties, such as Fk_serie_pres_venta,
 * Fk_serie_alb_venta, Fk_serie_alb_compra and Fk_serie_hoja_carga, use only the plain compare,
 * store and notify pattern.
 */
namespace CalreNix
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Runtime.Serialization;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq.Expressions;
    using System.ComponentModel;
    
    public partial class Persona : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// The equality guard on Nullable&lt;byte&gt; uses lifted comparison: null against 3 counts
        /// as different, and null against null counts as equal. Setting null twice in a row
        /// therefore raises only one notification.
        /// </summary>
        [DataMember]
        public Nullable<byte> Aplicacion_IRPF
        {
            get { return _aplicacion_IRPF; }
            set
            {
                if (_aplicacion_IRPF != value)
                {
                    _aplicacion_IRPF = value;
                    // The string passed here must match the property name exactly. Listeners bound
                    // by name, and the serializer's DataMember name, rely on it, so renaming the
                    // property without renaming this literal silently stops notifications for it.
                    OnPropertyChanged("Aplicacion_IRPF");
                }
            }
        }

        /// <summary>
        /// Nullable&lt;bool&gt; has three states, so a move from null to false or from null to true
        /// is a change and notifies, even though false and unset may look alike to a consumer.
        /// </summary>
        [DataMember]
        public Nullable<bool> Admite_factura_electronica
        {
            get { return _admite_factura_electronica; }
            set
            {
                if (_admite_factura_electronica != value)
                {
                    _admite_factura_electronica = value;
                    OnPropertyChanged("Admite_factura_electronica");
                }
            }
        }

        /// <summary>
        /// For strings the != operator compares contents ordinally, not references. "a@x" and "A@x"
        /// therefore differ, so a case-only edit stores and notifies, while assigning an equal
        /// string from another instance is ignored.
        /// </summary>
        [DataMember]
        public string Correo_electronico_facturas
        {
            get { return _correo_electronico_facturas; }
            set
            {
                if (_correo_electronico_facturas != value)
                {
                    _correo_electronico_facturas = value;
                    OnPropertyChanged("Correo_electronico_facturas");
                }
            }
        }

        [DataMember]
        public string Ruta_transporte
        {
            get { return _ruta_transporte; }
            set
            {
                if (_ruta_transporte != value)
                {
                    _ruta_transporte = value;
                    OnPropertyChanged("Ruta_transporte");
                }
            }
        }

        [DataMember]
        public Nullable<byte> Tarifa_tpv
        {
            get { return _tarifa_tpv; }
            set
            {
                if (_tarifa_tpv != value)
                {
                    _tarifa_tpv = value;
                    OnPropertyChanged("Tarifa_tpv");
                }
            }
        }

        /// <summary>
        /// Key for the related ACC_cuenta_cliente_tpv object. Unlike the plain properties, changes
        /// here go through the change tracker and keep the navigation reference consistent with the
        /// key.
        /// </summary>
        [DataMember]
        public string Fk_c_contable_cliente_tpv
        {
            get { return _fk_c_contable_cliente_tpv; }
            set
            {
                if (_fk_c_contable_cliente_tpv != value)
                {
                    // The old value has to be captured before the assignment further down
                    // overwrites the field. After that point it is gone, and the tracker could no
                    // longer report what the key was before the edit.
                    ChangeTracker.RecordOriginalValue("Fk_c_contable_cliente_tpv", _fk_c_contable_cliente_tpv);
                    // The related object is dropped only when one is loaded and its Codigo
                    // disagrees with the new key. For example, a loaded Codigo of 430001 with a
                    // new value of 430002 clears it, while a new value of 430001 keeps it. While
                    // IsDeserializing is true the reference is left as it arrived, even if it
                    // disagrees.
                    if (!IsDeserializing && ACC_cuenta_cliente_tpv != null && ACC_cuenta_cliente_tpv.Codigo != value)
                    {
                        // Clearing happens before the key is stored, so once the setter finishes
                        // the entity never points at an account whose code differs from
                        // Fk_c_contable_cliente_tpv.
                        ACC_cuenta_cliente_tpv = null;
                    }
                    _fk_c_contable_cliente_tpv = value;
                    OnPropertyChanged("Fk_c_contable_cliente_tpv");
                }
            }
        }

        [DataMember]
        public string Codigo_cliente_alralia
        {
            get { return _codigo_cliente_alralia; }
            set
            {
                if (_codigo_cliente_alralia != value)
                {
                    _codigo_cliente_alralia = value;
                    OnPropertyChanged("Codigo_cliente_alralia");
                }
            }
        }

        /// <summary>
        /// Paired with the navigation property Cuentas_banco_empresa. The provider counterpart
        /// below uses Cuentas_banco_empresa1, so swapping the two names would clear the wrong
        /// reference.
        /// </summary>
        [DataMember]
        public string Fk_banco_habitual_cliente
        {
            get { return _fk_banco_habitual_cliente; }
            set
            {
                if (_fk_banco_habitual_cliente != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_banco_habitual_cliente", _fk_banco_habitual_cliente);
                    // The comparison is made against Cuentas_banco_empresa.Codigo. Setting this
                    // key to null while an account is loaded counts as a mismatch and clears that
                    // account.
                    if (!IsDeserializing && Cuentas_banco_empresa != null && Cuentas_banco_empresa.Codigo != value)
                    {
                        Cuentas_banco_empresa = null;
                    }
                    _fk_banco_habitual_cliente = value;
                    OnPropertyChanged("Fk_banco_habitual_cliente");
                }
            }
        }

        /// <summary>
        /// The provider-side bank key. It is tracked and cleared like the client-side one, but
        /// against the separate Cuentas_banco_empresa1 reference.
        /// </summary>
        [DataMember]
        public string Fk_banco_habitual_proveedor
        {
            get { return _fk_banco_habitual_proveedor; }
            set
            {
                if (_fk_banco_habitual_proveedor != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_banco_habitual_proveedor", _fk_banco_habitual_proveedor);
                    // Only Cuentas_banco_empresa1 is checked here, so changing the provider bank
                    // never touches the client-side Cuentas_banco_empresa reference, and the
                    // reverse also holds.
                    if (!IsDeserializing && Cuentas_banco_empresa1 != null && Cuentas_banco_empresa1.Codigo != value)
                    {
                        Cuentas_banco_empresa1 = null;
                    }
                    _fk_banco_habitual_proveedor = value;
                    OnPropertyChanged("Fk_banco_habitual_proveedor");
                }
            }
        }

        [DataMember]
        public string Num_carnet_aplicador
        {
            get { return _num_carnet_aplicador; }
            set
            {
                if (_num_carnet_aplicador != value)
                {
                    _num_carnet_aplicador = value;
                    OnPropertyChanged("Num_carnet_aplicador");
                }
            }
        }

        [DataMember]
        public Nullable<byte> Estado_tpv
        {
            get { return _estado_tpv; }
            set
            {
                if (_estado_tpv != value)
                {
                    _estado_tpv = value;
                    OnPropertyChanged("Estado_tpv");
                }
            }
        }

        [DataMember]
        public string Codigo_autorizacion_eco
        {
            get { return _codigo_autorizacion_eco; }
            set
            {
                if (_codigo_autorizacion_eco != value)
                {
                    _codigo_autorizacion_eco = value;
                    OnPropertyChanged("Codigo_autorizacion_eco");
                }
            }
        }

        [DataMember]
        public string Codigo_autorizacion_ria
        {
            get { return _codigo_autorizacion_ria; }
            set
            {
                if (_codigo_autorizacion_ria != value)
                {
                    _codigo_autorizacion_ria = value;
                    OnPropertyChanged("Codigo_autorizacion_ria");
                }
            }
        }

        [DataMember]
        public string Id_agencia_aceite
        {
            get { return _id_agencia_aceite; }
            set
            {
                if (_id_agencia_aceite != value)
                {
                    _id_agencia_aceite = value;
                    OnPropertyChanged("Id_agencia_aceite");
                }
            }
        }

        /// <summary>
        /// A non-nullable bool starts as false, so assigning false to a fresh instance is equal to
        /// the field and raises no notification.
        /// </summary>
        [DataMember]
        public bool Albaran_valorado
        {
            get { return _albaran_valorado; }
            set
            {
                if (_albaran_valorado != value)
                {
                    _albaran_valorado = value;
                    OnPropertyChanged("Albaran_valorado");
                }
            }
        }

        [DataMember]
        public string Codigo_mandato
        {
            get { return _codigo_mandato; }
            set
            {
                if (_codigo_mandato != value)
                {
                    _codigo_mandato = value;
                    OnPropertyChanged("Codigo_mandato");
                }
            }
        }

        /// <summary>
        /// DateTime equality compares only the tick count and ignores Kind. A new value with the
        /// same ticks but a different Kind (Utc versus Local) is treated as unchanged, and the
        /// stored Kind stays as it was.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_mandato
        {
            get { return _fecha_mandato; }
            set
            {
                if (_fecha_mandato != value)
                {
                    _fecha_mandato = value;
                    OnPropertyChanged("Fecha_mandato");
                }
            }
        }

        /// <summary>
        /// For series keys the match is against the related object's Serie member rather than
        /// Codigo. Series_facturas_venta is cleared when its Serie differs from the new value.
        /// </summary>
        [DataMember]
        public string Fk_serie_fac_venta
        {
            get { return _fk_serie_fac_venta; }
            set
            {
                if (_fk_serie_fac_venta != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_serie_fac_venta", _fk_serie_fac_venta);
                    // Example: a loaded series "A" with a new value of "B" clears
                    // Series_facturas_venta before storing "B". With a new value of "A" the outer
                    // guard already skipped the whole block, since the field was unchanged.
                    if (!IsDeserializing && Series_facturas_venta != null && Series_facturas_venta.Serie != value)
                    {
                        Series_facturas_venta = null;
                    }
                    _fk_serie_fac_venta = value;
                    OnPropertyChanged("Fk_serie_fac_venta");
                }
            }
        }

        /// <summary>
        /// This setter records no original value and clears no navigation property. A change here
        /// reaches the tracker only through whatever OnPropertyChanged does with the notification.
        /// </summary>
        [DataMember]
        public string Fk_serie_pres_venta
        {
            get { return _fk_serie_pres_venta; }
            set
            {
                if (_fk_serie_pres_venta != value)
                {
                    _fk_serie_pres_venta = value;
                    OnPropertyChanged("Fk_serie_pres_venta");
                }
            }
        }

        /// <summary>
        /// Tracked key matched against Series_pedidos_venta.Serie, following the same record,
        /// clear, store and notify order as Fk_serie_fac_venta.
        /// </summary>
        [DataMember]
        public string Fk_serie_ped_venta
        {
            get { return _fk_serie_ped_venta; }
            set
            {
                if (_fk_serie_ped_venta != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_serie_ped_venta", _fk_serie_ped_venta);
                    if (!IsDeserializing && Series_pedidos_venta != null && Series_pedidos_venta.Serie != value)
                    {
                        Series_pedidos_venta = null;
                    }
                    _fk_serie_ped_venta = value;
                    OnPropertyChanged("Fk_serie_ped_venta");
                }
            }
        }

        /// <summary>
        /// Plain compare, store and notify, with no original-value recording or navigation
        /// handling.
        /// </summary>
        [DataMember]
        public string Fk_serie_alb_venta
        {
            get { return _fk_serie_alb_venta; }
            set
            {
                if (_fk_serie_alb_venta != value)
                {
                    _fk_serie_alb_venta = value;
                    OnPropertyChanged("Fk_serie_alb_venta");
                }
            }
        }

        /// <summary>
        /// Purchase-order series key, tracked and matched against Series_pedidos_compra.Serie, in
        /// the same order of steps as the sales series keys.
        /// </summary>
        [DataMember]
        public string Fk_serie_ped_compra
        {
            get { return _fk_serie_ped_compra; }
            set
            {
                if (_fk_serie_ped_compra != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_serie_ped_compra", _fk_serie_ped_compra);
                    if (!IsDeserializing && Series_pedidos_compra != null && Series_pedidos_compra.Serie != value)
                    {
                        Series_pedidos_compra = null;
                    }
                    _fk_serie_ped_compra = value;
                    OnPropertyChanged("Fk_serie_ped_compra");
                }
            }
        }

        /// <summary>
        /// Plain compare, store and notify, with no original-value recording or navigation
        /// handling.
        /// </summary>
        [DataMember]
        public string Fk_serie_alb_compra
        {
            get { return _fk_serie_alb_compra; }
            set
            {
                if (_fk_serie_alb_compra != value)
                {
                    _fk_serie_alb_compra = value;
                    OnPropertyChanged("Fk_serie_alb_compra");
                }
            }
        }

        /// <summary>
        /// Purchase-invoice series key, tracked and matched against Series_facturas_compra.Serie.
        /// </summary>
        [DataMember]
        public string Fk_serie_fac_compra
        {
            get { return _fk_serie_fac_compra; }
            set
            {
                if (_fk_serie_fac_compra != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_serie_fac_compra", _fk_serie_fac_compra);
                    if (!IsDeserializing && Series_facturas_compra != null && Series_facturas_compra.Serie != value)
                    {
                        Series_facturas_compra = null;
                    }
                    _fk_serie_fac_compra = value;
                    OnPropertyChanged("Fk_serie_fac_compra");
                }
            }
        }

        /// <summary>
        /// Plain compare, store and notify, with no original-value recording or navigation
        /// handling.
        /// </summary>
        [DataMember]
        public string Fk_serie_hoja_carga
        {
            get { return _fk_serie_hoja_carga; }
            set
            {
                if (_fk_serie_hoja_carga != value)
                {
                    _fk_serie_hoja_carga = value;
                    OnPropertyChanged("Fk_serie_hoja_carga");
                }
            }
        }

        /// <summary>
        /// Decimal equality compares numeric value, not scale, so replacing 1000.0 with 1000.00
        /// counts as unchanged: no notification is raised and the stored scale stays as it was.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Riesgo_concedido
        {
            get { return _riesgo_concedido; }
            set
            {
                if (_riesgo_concedido != value)
                {
                    _riesgo_concedido = value;
                    OnPropertyChanged("Riesgo_concedido");
                }
            }
        }

        [DataMember]
        public bool Permiso_access_olives
        {
            get { return _permiso_access_olives; }
            set
            {
                if (_permiso_access_olives != value)
                {
                    _permiso_access_olives = value;
                    OnPropertyChanged("Permiso_access_olives");
                }
            }
        }

        [DataMember]
        public bool Usar_serie_habitual_factura_aut
        {
            get { return _usar_serie_habitual_factura_aut; }
            set
            {
                if (_usar_serie_habitual_factura_aut != value)
                {
                    _usar_serie_habitual_factura_aut = value;
                    OnPropertyChanged("Usar_serie_habitual_factura_aut");
                }
            }
        }

        [DataMember]
        public string Codigo_cyc
        {
            get { return _codigo_cyc; }
            set
            {
                if (_codigo_cyc != value)
                {
                    _codigo_cyc = value;
                    OnPropertyChanged("Codigo_cyc");
                }
            }
        }

        /// <summary>
        /// The only integer key in this group. Tipos_cyc.Codigo is compared with a
        /// Nullable&lt;int&gt;, so a loaded Codigo of 2 and a new value of null are unequal, which
        /// clears Tipos_cyc.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_tipo_cyc
        {
            get { return _fk_tipo_cyc; }
            set
            {
                if (_fk_tipo_cyc != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_tipo_cyc", _fk_tipo_cyc);
                    // As with the string keys, this clearing is skipped while IsDeserializing is
                    // true, so a Tipos_cyc arriving alongside a different key value survives
                    // deserialization.
                    if (!IsDeserializing && Tipos_cyc != null && Tipos_cyc.Codigo != value)
                    {
                        Tipos_cyc = null;
                    }
                    _fk_tipo_cyc = value;
                    OnPropertyChanged("Fk_tipo_cyc");
                }
            }
        }

        [DataMember]
        public bool Ped_compra_valorado
        {
            get { return _ped_compra_valorado; }
            set
            {
                if (_ped_compra_valorado != value)
                {
                    _ped_compra_valorado = value;
                    OnPropertyChanged("Ped_compra_valorado");
                }
            }
        }

        [DataMember]
        public bool Ped_venta_valorado
        {
            get { return _ped_venta_valorado; }
            set
            {
                if (_ped_venta_valorado != value)
                {
                    _ped_venta_valorado = value;
                    OnPropertyChanged("Ped_venta_valorado");
                }
            }
        }

        [DataMember]
        public Nullable<byte> Tarifa_habitual_compras
        {
            get { return _tarifa_habitual_compras; }
            set
            {
                if (_tarifa_habitual_compras != value)
                {
                    _tarifa_habitual_compras = value;
                    OnPropertyChanged("Tarifa_habitual_compras");
                }
            }
        }

        /// <summary>
        /// A non-nullable byte that defaults to 0, so assigning 0 to a fresh instance raises
        /// nothing. There is no null state to tell "not set" apart from 0.
        /// </summary>
        [DataMember]
        public byte Tipo_impresion_documentos
        {
            get { return _tipo_impresion_documentos; }
            set
            {
                if (_tipo_impresion_documentos != value)
                {
                    _tipo_impresion_documentos = value;
                    OnPropertyChanged("Tipo_impresion_documentos");
                }
            }
        }

        [DataMember]
        public string Vat
        {
            get { return _vat; }
            set
            {
                if (_vat != value)
                {
                    _vat = value;
                    OnPropertyChanged("Vat");
                }
            }
        }

        /// <summary>
        /// The client-side key pairs with Asientos_cuentas_contables and the provider-side key with
        /// Asientos_cuentas_contables1. Each setter clears only its own reference.
        /// </summary>
        [DataMember]
        public string Fk_cc_efectos_pendientes_cliente
        {
            get { return _fk_cc_efectos_pendientes_cliente; }
            set
            {
                if (_fk_cc_efectos_pendientes_cliente != value)
                {
                    // The original value is recorded on every real change, including a change to
                    // or from null, because the outer inequality already treats null and a
                    // non-null string as different.
                    ChangeTracker.RecordOriginalValue("Fk_cc_efectos_pendientes_cliente", _fk_cc_efectos_pendientes_cliente);
                    if (!IsDeserializing && Asientos_cuentas_contables != null && Asientos_cuentas_contables.Codigo != value)
                    {
                        Asientos_cuentas_contables = null;
                    }
                    _fk_cc_efectos_pendientes_cliente = value;
                    OnPropertyChanged("Fk_cc_efectos_pendientes_cliente");
                }
            }
        }

        [DataMember]
        public string Fk_cc_efectos_pendientes_proveedor
        {
            get { return _fk_cc_efectos_pendientes_proveedor; }
            set
            {
                if (_fk_cc_efectos_pendientes_proveedor != value)
                {
                    // Same sequence as the client-side key: record the old value first, then clear
                    // the mismatched Asientos_cuentas_contables1, then store, then notify.
                    ChangeTracker.RecordOriginalValue("Fk_cc_efectos_pendientes_proveedor", _fk_cc_efectos_pendientes_proveedor);
                    if (!IsDeserializing && Asientos_cuentas_contables1 != null && Asientos_cuentas_contables1.Codigo != value)
                    {
                        Asientos_cuentas_contables1 = null;
                    }
                    _fk_cc_efectos_pendientes_proveedor = value;
                    OnPropertyChanged("Fk_cc_efectos_pendientes_proveedor");
                }
            }
        }

        [DataMember]
        public string Codigo_secundario
        {
            get { return _codigo_secundario; }
            set
            {
                if (_codigo_secundario != value)
                {
                    _codigo_secundario = value;
                    OnPropertyChanged("Codigo_secundario");
                }
            }
        }

        [DataMember]
        public Nullable<bool> Es_acreedor
        {
            get { return _es_acreedor; }
            set
            {
                if (_es_acreedor != value)
                {
                    _es_acreedor = value;
                    OnPropertyChanged("Es_acreedor");
                }
            }
        }

        /// <summary>
        /// The identifier contains ñ, and the notification string repeats it exactly. Code that
        /// compares property names must use the same character, not an ASCII spelling.
        /// </summary>
        [DataMember]
        public bool Mostrar_añada_documentos
        {
            get { return _mostrar_añada_documentos; }
            set
            {
                if (_mostrar_añada_documentos != value)
                {
                    _mostrar_añada_documentos = value;
                    OnPropertyChanged("Mostrar_añada_documentos");
                }
            }
        }

        [DataMember]
        public bool Mostrar_grado_documentos
        {
            get { return _mostrar_grado_documentos; }
            set
            {
                if (_mostrar_grado_documentos != value)
                {
                    _mostrar_grado_documentos = value;
                    OnPropertyChanged("Mostrar_grado_documentos");
                }
            }
        }

        /// <summary>
        /// Nullable&lt;int&gt;: null is kept apart from 0, so changing 0 to null notifies. No range
        /// check is applied, so negative values are stored as given.
        /// </summary>
        [DataMember]
        public Nullable<int> Dias_entrega
        {
            get { return _dias_entrega; }
            set
            {
                if (_dias_entrega != value)
                {
                    _dias_entrega = value;
                    OnPropertyChanged("Dias_entrega");
                }
            }
        }

        /// <summary>
        /// Another three-state flag; every transition between null, false and true is a change.
        /// </summary>
        [DataMember]
        public Nullable<bool> Tercero
        {
            get { return _tercero; }
            set
            {
                if (_tercero != value)
                {
                    _tercero = value;
                    OnPropertyChanged("Tercero");
                }
            }
        }

        [DataMember]
        public string Id_regepa
        {
            get { return _id_regepa; }
            set
            {
                if (_id_regepa != value)
                {
                    _id_regepa = value;
                    OnPropertyChanged("Id_regepa");
                }
            }
        }

        /// <summary>
        /// A plain string. Unlike the key properties it is not sent to the change tracker as an
        /// original value, so only the notification reports an edit.
        /// </summary>
        [DataMember]
        public string Dni_propietario_carnet_aplicador
        {
            get { return _dni_propietario_carnet_aplicador; }
            set
            {
                if (_dni_propietario_carnet_aplicador != value)
                {
                    _dni_propietario_carnet_aplicador = value;
                    OnPropertyChanged("Dni_propietario_carnet_aplicador");
                }
            }
        }

        /// <summary>
        /// Same DateTime rules as Fecha_mandato: the time-of-day part takes part in the comparison,
        /// and a value differing only in Kind is treated as equal. No check ties this date to
        /// Num_carnet_aplicador or Dni_propietario_carnet_aplicador.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_caducidad_carnet_aplicador
        {
            get { return _fecha_caducidad_carnet_aplicador; }
            set
            {
                if (_fecha_caducidad_carnet_aplicador != value)
                {
                    _fecha_caducidad_carnet_aplicador = value;
                    // The last notification in the group. Like the others it is raised only after
                    // the field holds the new value, so handlers reading the property see the
                    // updated date.
                    OnPropertyChanged("Fecha_caducidad_carnet_aplicador");
                }
            }
        }
    }
}
