/*
 * Articulo is a serializable, change-tracked entity that holds an article's code, descriptions,
 * ten price tiers and lot options, and carries scalar keys that point at related records such as
 * section type, VAT groups, accounting accounts, warehouses, units and phytosanitary category.
 * Most setters compare the incoming value with the stored field first and do nothing when they
 * match; otherwise they store the value and pass the property name to OnPropertyChanged. The key
 * property Codigo consults ChangeTracker and refuses edits on a tracked object that is not in the
 * Added state. Each foreign-key setter hands the old value to ChangeTracker.RecordOriginalValue
 * first, then clears a navigation reference whose Codigo no longer matches (skipped while
 * IsDeserializing), and only then stores the new key.
 */
namespace CalreNix
{
    using System;
    using System.Runtime.Serialization;

    // These KnownType entries list the types the data-contract serializer is told about in
    // advance, so instances of them reachable from an Articulo graph can be read back where the
    // declared member type does not name them directly; a type missing from the list fails when it
    // turns up during deserialization.
    [KnownType(typeof(Actualizacion_tarifas_articulo))]
    [KnownType(typeof(Alb_compra_lineas))]
    [KnownType(typeof(Alb_compra_previo_lineas))]
    [KnownType(typeof(Alb_liq_lin))]
    [KnownType(typeof(Alb_venta_lineas))]
    [KnownType(typeof(Almacene))]
    [KnownType(typeof(Archivo_RVC))]
    [KnownType(typeof(Art_almazara))]
    [KnownType(typeof(Art_bodega))]
    [KnownType(typeof(Art_fruta_dulce))]
    [KnownType(typeof(Art_fruta_seca))]
    [KnownType(typeof(Art_huerta))]
    [KnownType(typeof(Art_suministros))]
    [KnownType(typeof(Articulos_agrupaciones))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Articulos_grupos_dto))]
    [KnownType(typeof(Articulos_tipos))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Calibres_grupos))]
    [KnownType(typeof(Articulos_campos_usuario))]
    [KnownType(typeof(Cat_fitosanitarios))]
    [KnownType(typeof(Articulos_centros))]
    [KnownType(typeof(Codigos_arancelarios))]
    [KnownType(typeof(Articulos_codigos_barras))]
    [KnownType(typeof(Libros_color))]
    [KnownType(typeof(Denom_origen))]
    [KnownType(typeof(Articulos_desc_idioma))]
    [KnownType(typeof(Libros_categorias))]
    [KnownType(typeof(Libro))]
    [KnownType(typeof(Articulos_imagenes))]
    [KnownType(typeof(Articulos_impuestos))]
    [KnownType(typeof(Ivas_grupos_articulos))]
    [KnownType(typeof(Articulos_kits))]
    [KnownType(typeof(Articulos_referencia_persona))]
    [KnownType(typeof(Tipos_secciones))]
    [KnownType(typeof(Unidade))]
    [KnownType(typeof(Calidad_lineas))]
    [KnownType(typeof(Cargas_descargas))]
    [KnownType(typeof(Contratos_venta_lineas))]
    [KnownType(typeof(Copages_lineas))]
    [KnownType(typeof(Denom_origen_variedad))]
    [KnownType(typeof(Documentacion))]
    [KnownType(typeof(Dtos_articulo_persona))]
    [KnownType(typeof(Escandallo_cabecera))]
    [KnownType(typeof(Escandallo_linea))]
    [KnownType(typeof(Escandallo_oper_comp))]
    [KnownType(typeof(Fac_compra_lineas))]
    [KnownType(typeof(Facturas_simpl_lineas))]
    [KnownType(typeof(Facturas_venta_lineas))]
    [KnownType(typeof(Fincas_cultivos))]
    [KnownType(typeof(Fincas_parcelas))]
    [KnownType(typeof(FT_articulos))]
    [KnownType(typeof(Hoja_carga_linea))]
    [KnownType(typeof(Incidencia))]
    [KnownType(typeof(Inventario_linea))]
    [KnownType(typeof(Libros_movimientos))]
    [KnownType(typeof(Liq_plantillas_lineas))]
    [KnownType(typeof(Liquidaciones_lineas))]
    [KnownType(typeof(Lote))]
    [KnownType(typeof(Lotes_tratamientos))]
    [KnownType(typeof(Lotes_variedades))]
    [KnownType(typeof(Movimiento))]
    [KnownType(typeof(Movimientos_temporales))]
    [KnownType(typeof(Op))]
    [KnownType(typeof(Op_Componentes))]
    [KnownType(typeof(Op_componentes_lotes))]
    [KnownType(typeof(Op_componentes_lotes_real))]
    [KnownType(typeof(OP_control_pesos_cabecera))]
    [KnownType(typeof(Op_operaciones_comp))]
    [KnownType(typeof(Palet))]
    [KnownType(typeof(Palets_lineas))]
    [KnownType(typeof(Ped_compra_lineas))]
    [KnownType(typeof(Ped_compra_previo_lineas))]
    [KnownType(typeof(Ped_venta_lineas))]
    [KnownType(typeof(Personas_terceros_articulos))]
    [KnownType(typeof(Plantilla_alb_liq_per_sec_camp))]
    [KnownType(typeof(Plantilla_precios_liquidacion))]
    [KnownType(typeof(Plantillas_calidad))]
    [KnownType(typeof(Precios_campañas_lineas))]
    [KnownType(typeof(Pres_venta_lineas))]
    [KnownType(typeof(Previsiones_lineas))]
    [KnownType(typeof(Proyectos_articulos))]
    [KnownType(typeof(Safata))]
    [KnownType(typeof(Tarifas_articulo_persona))]
    [KnownType(typeof(Traspasos_lineas))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Primas_articulo_maquina))]
    [KnownType(typeof(Articulos_grupos_comisiones))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Emcs))]
    [KnownType(typeof(Seccione))]
    [KnownType(typeof(Op_lotes_cargados))]
    [KnownType(typeof(Oferta))]
    [KnownType(typeof(Ofertas_lineas))]
    [KnownType(typeof(Series_copages))]
    [KnownType(typeof(Param_analisi_automatismos))]
    [KnownType(typeof(Series_pedidos_venta))]
    [KnownType(typeof(Marca))]
    [KnownType(typeof(Copage))]
    [KnownType(typeof(Envas))]
    [KnownType(typeof(Ps_calidad))]
    [KnownType(typeof(Ps_calidad_lineas))]
    [KnownType(typeof(Pagos_cuenta_lineas))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Docs_firmar))]
    [KnownType(typeof(Calidad))]
    [KnownType(typeof(Personas_articulos))]
    [KnownType(typeof(Alb_venta))]
    [KnownType(typeof(Facturas_venta))]
    public partial class Articulo : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        // Unlike the properties below, PuedeCerrar has no DataMember attribute and its setter
        // neither compares values nor calls OnPropertyChanged or ChangeTracker, so assigning it is
        // never reported to listeners or to the tracker.
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set
            {
                // The value is stored unconditionally, even when it equals the current one.
                _PuedeCerrar = value;

            }
        }
        #region Properties
        // Codigo is the object's key, so the setter guards it against edits on a tracked, already
        // persisted object, and unlike the foreign-key setters it does not record an original
        // value.
        [DataMember]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                // The equality check runs before the guard, so assigning the code it already has
                // never throws, even on a tracked, unchanged object.
                if (_codigo != value)
                {
                    // Edits pass when tracking is off or the object is still Added; for example,
                    // an object in the Unchanged state with tracking on that goes from code "A1"
                    // to "A2" reaches the throw below.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }

                    // The field is assigned before OnPropertyChanged, so anything reading Codigo
                    // from inside that call already sees the new code.
                    this._codigo = value;
                    OnPropertyChanged("Codigo");

                }
            }
        }
        // Plain scalar: a change raises OnPropertyChanged but, unlike the key-bearing properties,
        // nothing goes to ChangeTracker.RecordOriginalValue.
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
        // Tipo_seccion is the scalar key behind the Tipos_secciones navigation property, and its
        // setter keeps the two consistent.
        [DataMember]
        public string Tipo_seccion
        {
            get { return _tipo_seccion; }
            set
            {
                if (_tipo_seccion != value)
                {
                    // The old key must be recorded before the field is overwritten further down;
                    // once the assignment runs the previous value is gone.
                    ChangeTracker.RecordOriginalValue("Tipo_seccion", _tipo_seccion);
                    // While IsDeserializing is true the navigation reference is left untouched, so
                    // a graph being rebuilt member by member keeps a reference whose key may not
                    // have been set yet.
                    if (!IsDeserializing)
                    {
                        // The reference is dropped only when it points at a different code; for
                        // example, with Tipos_secciones.Codigo "S1", setting "S2" (or null) clears
                        // it, while setting "S1" keeps it.
                        if (Tipos_secciones != null && Tipos_secciones.Codigo != value)
                        {
                            Tipos_secciones = null;
                        }
                    }
                    _tipo_seccion = value;
                    OnPropertyChanged("Tipo_seccion");
                }
            }
        }
        // Grupo_iva_recibido is paired with Ivas_grupos_articulos2, not Ivas_grupos_articulos1;
        // the numeric suffixes do not follow the order of the properties.
        [DataMember]
        public short? Grupo_iva_recibido
        {
            get { return _grupo_iva_recibido; }
            set
            {
                if (_grupo_iva_recibido != value)
                {
                    ChangeTracker.RecordOriginalValue("Grupo_iva_recibido", _grupo_iva_recibido);
                    if (!IsDeserializing)
                    {
                        // With a nullable key, assigning null to a non-null reference Codigo
                        // counts as a mismatch and clears Ivas_grupos_articulos2.
                        if (Ivas_grupos_articulos2 != null && Ivas_grupos_articulos2.Codigo != value)
                        {
                            Ivas_grupos_articulos2 = null;
                        }
                    }
                    _grupo_iva_recibido = value;
                    OnPropertyChanged("Grupo_iva_recibido");
                }
            }
        }
        // Grupo_iva_emitido is paired with Ivas_grupos_articulos1 and follows the same record,
        // clear, store, notify order as the other foreign keys.
        [DataMember]
        public short? Grupo_iva_emitido
        {
            get { return _grupo_iva_emitido; }
            set
            {
                if (_grupo_iva_emitido != value)
                {
                    ChangeTracker.RecordOriginalValue("Grupo_iva_emitido", _grupo_iva_emitido);
                    if (!IsDeserializing)
                    {
                        if (Ivas_grupos_articulos1 != null && Ivas_grupos_articulos1.Codigo != value)
                        {
                            Ivas_grupos_articulos1 = null;
                        }
                    }
                    _grupo_iva_emitido = value;
                    OnPropertyChanged("Grupo_iva_emitido");
                }
            }
        }
        // Plain flag, not tracked through RecordOriginalValue; only OnPropertyChanged is called
        // when it flips.
        [DataMember]
        public bool Articulo_kit
        {
            get { return _articulo_kit; }
            set
            {
                if (_articulo_kit != value)
                {
                    _articulo_kit = value;
                    OnPropertyChanged("Articulo_kit");
                }
            }
        }
        // Same plain-flag pattern as Articulo_kit: nothing here recalculates any price when it is
        // set.
        [DataMember]
        public bool Precio_suma_desglose
        {
            get { return _precio_suma_desglose; }
            set
            {
                if (_precio_suma_desglose != value)
                {
                    _precio_suma_desglose = value;
                    OnPropertyChanged("Precio_suma_desglose");
                }
            }
        }
        // Tarifa1 to Tarifa10 are ten independent nullable price slots with no range or sign
        // check, so negative amounts and null are stored as given.
        [DataMember]
        public decimal? Tarifa1
        {
            get { return _tarifa1; }
            set
            {
                // The lifted comparison treats null and 0 as different, so moving from null to 0
                // stores the value and raises OnPropertyChanged.
                if (_tarifa1 != value)
                {
                    _tarifa1 = value;
                    OnPropertyChanged("Tarifa1");
                }
            }
        }
        [DataMember]
        public decimal? Tarifa2
        {
            get { return _tarifa2; }
            set
            {
                if (_tarifa2 != value)
                {
                    _tarifa2 = value;
                    OnPropertyChanged("Tarifa2");
                }
            }
        }
        [DataMember]
        public decimal? Tarifa3
        {
            get { return _tarifa3; }
            set
            {
                if (_tarifa3 != value)
                {
                    _tarifa3 = value;
                    OnPropertyChanged("Tarifa3");
                }
            }
        }
        [DataMember]
        public decimal? Tarifa4
        {
            get { return _tarifa4; }
            set
            {
                if (_tarifa4 != value)
                {
                    _tarifa4 = value;
                    OnPropertyChanged("Tarifa4");
                }
            }
        }
        [DataMember]
        public decimal? Tarifa5
        {
            get { return _tarifa5; }
            set
            {
                if (_tarifa5 != value)
                {
                    _tarifa5 = value;
                    OnPropertyChanged("Tarifa5");
                }
            }
        }
        [DataMember]
        public decimal? Tarifa6
        {
            get { return _tarifa6; }
            set
            {
                if (_tarifa6 != value)
                {
                    _tarifa6 = value;
                    OnPropertyChanged("Tarifa6");
                }
            }
        }
        [DataMember]
        public decimal? Tarifa7
        {
            get { return _tarifa7; }
            set
            {
                if (_tarifa7 != value)
                {
                    _tarifa7 = value;
                    OnPropertyChanged("Tarifa7");
                }
            }
        }
        [DataMember]
        public decimal? Tarifa8
        {
            get { return _tarifa8; }
            set
            {
                if (_tarifa8 != value)
                {
                    _tarifa8 = value;
                    OnPropertyChanged("Tarifa8");
                }
            }
        }
        [DataMember]
        public decimal? Tarifa9
        {
            get { return _tarifa9; }
            set
            {
                if (_tarifa9 != value)
                {
                    _tarifa9 = value;
                    OnPropertyChanged("Tarifa9");
                }
            }
        }
        [DataMember]
        public decimal? Tarifa10
        {
            get { return _tarifa10; }
            set
            {
                if (_tarifa10 != value)
                {
                    _tarifa10 = value;
                    OnPropertyChanged("Tarifa10");
                }
            }
        }
        // Stored as a nullable byte with no validation, so any value from 0 to 255 or null is
        // accepted.
        [DataMember]
        public byte? Seleccion_lotes
        {
            get { return _seleccion_lotes; }
            set
            {
                if (_seleccion_lotes != value)
                {
                    _seleccion_lotes = value;
                    OnPropertyChanged("Seleccion_lotes");
                }
            }
        }
        // Same unchecked nullable byte pattern as Seleccion_lotes; the setter does not look at any
        // other property.
        [DataMember]
        public byte? Opciones_fifo
        {
            get { return _opciones_fifo; }
            set
            {
                if (_opciones_fifo != value)
                {
                    _opciones_fifo = value;
                    OnPropertyChanged("Opciones_fifo");
                }
            }
        }
        // Independent of Descripcion; setting one never updates the other.
        [DataMember]
        public string Descripcion_abreviada
        {
            get { return _descripcion_abreviada; }
            set
            {
                if (_descripcion_abreviada != value)
                {
                    _descripcion_abreviada = value;
                    OnPropertyChanged("Descripcion_abreviada");
                }
            }
        }
        // Fk_cuenta_compras pairs with Asientos_cuentas_contables and Fk_cuenta_ventas with
        // Asientos_cuentas_contables1, so editing one account key never clears the other
        // reference.
        [DataMember]
        public string Fk_cuenta_compras
        {
            get { return _fk_cuenta_compras; }
            set
            {
                if (_fk_cuenta_compras != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cuenta_compras", _fk_cuenta_compras);
                    if (!IsDeserializing)
                    {
                        // String != is ordinal and case-sensitive, so changing "ABC" to "abc"
                        // counts as a different account and clears the reference.
                        if (Asientos_cuentas_contables != null && Asientos_cuentas_contables.Codigo != value)
                        {
                            Asientos_cuentas_contables = null;
                        }
                    }
                    _fk_cuenta_compras = value;
                    OnPropertyChanged("Fk_cuenta_compras");
                }
            }
        }
        // Follows the same record, clear, store, notify order as Fk_cuenta_compras, against the
        // second accounting reference.
        [DataMember]
        public string Fk_cuenta_ventas
        {
            get { return _fk_cuenta_ventas; }
            set
            {
                if (_fk_cuenta_ventas != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cuenta_ventas", _fk_cuenta_ventas);
                    if (!IsDeserializing)
                    {
                        if (Asientos_cuentas_contables1 != null && Asientos_cuentas_contables1.Codigo != value)
                        {
                            Asientos_cuentas_contables1 = null;
                        }
                    }
                    _fk_cuenta_ventas = value;
                    OnPropertyChanged("Fk_cuenta_ventas");
                }
            }
        }
        // The entry warehouse key pairs with Almacene and the exit warehouse key with Almacene1.
        [DataMember]
        public string Fk_almacen_entradas
        {
            get { return _fk_almacen_entradas; }
            set
            {
                if (_fk_almacen_entradas != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_almacen_entradas", _fk_almacen_entradas);
                    if (!IsDeserializing)
                    {
                        if (Almacene != null && Almacene.Codigo != value)
                        {
                            Almacene = null;
                        }
                    }
                    _fk_almacen_entradas = value;
                    OnPropertyChanged("Fk_almacen_entradas");
                }
            }
        }
        // Both warehouse keys may hold the same code; each setter clears only its own reference.
        [DataMember]
        public string Fk_almacen_salidas
        {
            get { return _fk_almacen_salidas; }
            set
            {
                if (_fk_almacen_salidas != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_almacen_salidas", _fk_almacen_salidas);
                    if (!IsDeserializing)
                    {
                        if (Almacene1 != null && Almacene1.Codigo != value)
                        {
                            Almacene1 = null;
                        }
                    }
                    _fk_almacen_salidas = value;
                    OnPropertyChanged("Fk_almacen_salidas");
                }
            }
        }
        // The entry unit key pairs with Unidade2, while the exit unit key below pairs with
        // Unidade.
        [DataMember]
        public short? Fk_unidad_entrada
        {
            get { return _fk_unidad_entrada; }
            set
            {
                if (_fk_unidad_entrada != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_unidad_entrada", _fk_unidad_entrada);
                    if (!IsDeserializing)
                    {
                        if (Unidade2 != null && Unidade2.Codigo != value)
                        {
                            Unidade2 = null;
                        }
                    }
                    _fk_unidad_entrada = value;
                    OnPropertyChanged("Fk_unidad_entrada");
                }
            }
        }
        // An exit unit change clears Unidade only; Unidade2 and the entry key are not touched.
        [DataMember]
        public short? Fk_unidad_salida
        {
            get { return _fk_unidad_salida; }
            set
            {
                if (_fk_unidad_salida != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_unidad_salida", _fk_unidad_salida);
                    if (!IsDeserializing)
                    {
                        if (Unidade != null && Unidade.Codigo != value)
                        {
                            Unidade = null;
                        }
                    }
                    _fk_unidad_salida = value;
                    OnPropertyChanged("Fk_unidad_salida");
                }
            }
        }
        // The conversion factors are not checked, so zero, negative or null values are stored, and
        // a unit key change does not reset them.
        [DataMember]
        public decimal? Factor_conversion_entrada
        {
            get { return _factor_conversion_entrada; }
            set
            {
                if (_factor_conversion_entrada != value)
                {
                    _factor_conversion_entrada = value;
                    OnPropertyChanged("Factor_conversion_entrada");
                }
            }
        }
        // Like the entry factor, this value is independent of Fk_unidad_salida and is not passed
        // to the change tracker.
        [DataMember]
        public decimal? Factor_conversion_salida
        {
            get { return _factor_conversion_salida; }
            set
            {
                if (_factor_conversion_salida != value)
                {
                    _factor_conversion_salida = value;
                    OnPropertyChanged("Factor_conversion_salida");
                }
            }
        }
        // Plain nullable byte, not passed to RecordOriginalValue, so only OnPropertyChanged sees a
        // change.
        [DataMember]
        public byte? Estado_inventario
        {
            get { return _estado_inventario; }
            set
            {
                if (_estado_inventario != value)
                {
                    _estado_inventario = value;
                    OnPropertyChanged("Estado_inventario");
                }
            }
        }
        // Fito_categoria is the key behind Cat_fitosanitarios; a mismatch with its Codigo clears
        // that reference outside deserialization.
        [DataMember]
        public short? Fito_categoria
        {
            get { return _fito_categoria; }
            set
            {
                if (_fito_categoria != value)
                {
                    ChangeTracker.RecordOriginalValue("Fito_categoria", _fito_categoria);
                    if (!IsDeserializing)
                    {
                        if (Cat_fitosanitarios != null && Cat_fitosanitarios.Codigo != value)
                        {
                            Cat_fitosanitarios = null;
                        }
                    }
                    _fito_categoria = value;
                    OnPropertyChanged("Fito_categoria");
                }
            }
        }
        // Fito_registro is free text not tied to Fito_categoria; changing one leaves the other as
        // it was.
        [DataMember]
        public string Fito_registro
        {
            get { return _fito_registro; }
            set
            {
                if (_fito_registro != value)
                {
                    _fito_registro = value;
                    OnPropertyChanged("Fito_registro");
                }
            }
        }
        // Estado is a plain nullable byte, unrelated to Estado_inventario and not recorded as an
        // original value.
        [DataMember]
        public byte? Estado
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
        #endregion

    }

}
