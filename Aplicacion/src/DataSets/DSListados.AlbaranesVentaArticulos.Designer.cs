#pragma warning disable 1591

namespace Aplicacion.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DSListados")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DSListados : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class AlbaranesVentaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public AlbaranesVentaRow NewAlbaranesVentaRow() {
                return ((AlbaranesVentaRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AlbaranesVentaRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(AlbaranesVentaRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AlbaranesVentaRowChanged != null)) {
                    this.AlbaranesVentaRowChanged(this, new AlbaranesVentaRowChangeEvent(((AlbaranesVentaRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AlbaranesVentaRowChanging != null)) {
                    this.AlbaranesVentaRowChanging(this, new AlbaranesVentaRowChangeEvent(((AlbaranesVentaRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AlbaranesVentaRowDeleted != null)) {
                    this.AlbaranesVentaRowDeleted(this, new AlbaranesVentaRowChangeEvent(((AlbaranesVentaRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AlbaranesVentaRowDeleting != null)) {
                    this.AlbaranesVentaRowDeleting(this, new AlbaranesVentaRowChangeEvent(((AlbaranesVentaRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveAlbaranesVentaRow(AlbaranesVentaRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DSListados ds = new DSListados();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "AlbaranesVentaDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ArticulosDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnCodigo;
            
            private global::System.Data.DataColumn columnDescripcion;
            
            private global::System.Data.DataColumn columnTipo_seccion;
            
            private global::System.Data.DataColumn columnGrupo_iva_recibido;
            
            private global::System.Data.DataColumn columnGrupo_iva_emitido;
            
            private global::System.Data.DataColumn columnBloqueo;
            
            private global::System.Data.DataColumn columnArticulo_kit;
            
            private global::System.Data.DataColumn columnPrecio_suma_desglose;
            
            private global::System.Data.DataColumn columnTarifa1;
            
            private global::System.Data.DataColumn columnTarifa2;
            
            private global::System.Data.DataColumn columnTarifa3;
            
            private global::System.Data.DataColumn columnTarifa4;
            
            private global::System.Data.DataColumn columnTarifa5;
            
            private global::System.Data.DataColumn columnTarifa6;
            
            private global::System.Data.DataColumn columnTarifa7;
            
            private global::System.Data.DataColumn columnTarifa8;
            
            private global::System.Data.DataColumn columnTarifa9;
            
            private global::System.Data.DataColumn columnTarifa10;
            
            private global::System.Data.DataColumn columnSeleccion_lotes;
            
            private global::System.Data.DataColumn columnOpciones_fifo;
            
            private global::System.Data.DataColumn columnDescripcion_abreviada;
            
            private global::System.Data.DataColumn columnFk_cuenta_compras;
            
            private global::System.Data.DataColumn columnFk_cuenta_ventas;
            
            private global::System.Data.DataColumn columnFk_almacen_entradas;
            
            private global::System.Data.DataColumn columnFk_almacen_salidas;
            
            private global::System.Data.DataColumn columnFk_unidad_entrada;
            
            private global::System.Data.DataColumn columnFk_unidad_salida;
            
            private global::System.Data.DataColumn columnFactor_conversion_entrada;
            
            private global::System.Data.DataColumn columnFactor_conversion_salida;
            
            private global::System.Data.DataColumn columnEstado_inventario;
            
            private global::System.Data.DataColumn columnFito_categoria;
            
            private global::System.Data.DataColumn columnFito_registro;
            
            private global::System.Data.DataColumn columnEstado;
            
            private global::System.Data.DataColumn columnEstado_tpv;
            
            private global::System.Data.DataColumn columnFecha_alta;
            
            private global::System.Data.DataColumn columnFecha_baja;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa1;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa2;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa3;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa4;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa5;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa6;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa7;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa8;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa9;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa10;
            
            private global::System.Data.DataColumn columnTags;
            
            private global::System.Data.DataColumn columnAux_codigo;
            
            private global::System.Data.DataColumn columnCantidad_por_bulto;
            
            private global::System.Data.DataColumn columnPeso_teorico;
            
            private global::System.Data.DataColumn columnPorcent_tolerancia_min_inferior;
            
            private global::System.Data.DataColumn columnTara_teorica;
            
            private global::System.Data.DataColumn columnPeso_minimo;
            
            private global::System.Data.DataColumn columnFk_articulo_tipo;
            
            private global::System.Data.DataColumn columnAltura;
            
            private global::System.Data.DataColumn columnLongitud;
            
            private global::System.Data.DataColumn columnAnchura;
            
            private global::System.Data.DataColumn columnDiametro;
            
            private global::System.Data.DataColumn columnPeso_neto;
            
            private global::System.Data.DataColumn columnPeso_bruto;
            
            private global::System.Data.DataColumn columnFk_envase;
            
            private global::System.Data.DataColumn columnCapacidad;
            
            private global::System.Data.DataColumn columnArt_sello_do;
            
            private global::System.Data.DataColumn columnFk_do;
            
            private global::System.Data.DataColumn columnSeleccion_lotes_prod;
            
            private global::System.Data.DataColumn columnOpciones_fifo_prod;
            
            private global::System.Data.DataColumn columnTipologia;
            
            private global::System.Data.DataColumn columnCoste_produccion;
            
            private global::System.Data.DataColumn columnFk_grupo_calibre;
            
            private global::System.Data.DataColumn columnArticulo_cosecha;
            
            private global::System.Data.DataColumn columnCte_transformacion;
            
            private global::System.Data.DataColumn columnSeleccion_lotes_tpv;
            
            private global::System.Data.DataColumn columnOpciones_fifo_tpv;
            
            private global::System.Data.DataColumn columnEstoc_minimo;
            
            private global::System.Data.DataColumn columnEstoc_maximo;
            
            private global::System.Data.DataColumn columnFk_proveedor_habitual;
            
            private global::System.Data.DataColumn columnProvisionamiento_habitual;
            
            private global::System.Data.DataColumn columnFk_centro_habitual;
            
            private global::System.Data.DataColumn columnFk_grupo_dto_ventas;
            
            private global::System.Data.DataColumn columnFk_grupo_dto_compras;
            
            private global::System.Data.DataColumn columnSansa;
            
            private global::System.Data.DataColumn columnNotas;
            
            private global::System.Data.DataColumn columnNotas_internas;
            
            private global::System.Data.DataColumn columnRedondeo;
            
            private global::System.Data.DataColumn columnTarifa1_compra;
            
            private global::System.Data.DataColumn columnTarifa2_compra;
            
            private global::System.Data.DataColumn columnFk_articulo_agrupacion;
            
            private global::System.Data.DataColumn columnTipo_articulo_libros;
            
            private global::System.Data.DataColumn columnPerm_modif_desc_docs;
            
            private global::System.Data.DataColumn columnArticulo_libros;
            
            private global::System.Data.DataColumn columnCodigo_secundario;
            
            private global::System.Data.DataColumn columnSeleccion_lotes_compras;
            
            private global::System.Data.DataColumn columnLote_por_defecto_compras;
            
            private global::System.Data.DataColumn columnTipo_recuperacion_precio;
            
            private global::System.Data.DataColumn columnFk_cc_existencias;
            
            private global::System.Data.DataColumn columnFk_cc_var_existencias;
            
            private global::System.Data.DataColumn columnFk_cc_activo;
            
            private global::System.Data.DataColumn columnFk_cc_amort_acumulada;
            
            private global::System.Data.DataColumn columnFk_cc_deterioro;
            
            private global::System.Data.DataColumn columnFk_denom_origen_variedad;
            
            private global::System.Data.DataColumn columnArticulo_deposito;
            
            private global::System.Data.DataColumn columnGrado_alcoholico;
            
            private global::System.Data.DataColumn columnFk_color;
            
            private global::System.Data.DataColumn columnDias_cobertura_estoc_max;
            
            private global::System.Data.DataColumn columnSistema_Control_Lotes;
            
            private global::System.Data.DataColumn columnTipo_estoc;
            
            private global::System.Data.DataColumn columnFk_unidad_dosis;
            
            private global::System.Data.DataColumn columnDosis;
            
            private global::System.Data.DataColumn columnFk_codigo_arancelario;
            
            private global::System.Data.DataColumn columnClasificacion_coste;
            
            private global::System.Data.DataColumn columnEntrada_web;
            
            private global::System.Data.DataColumn columnColor_referencia;
            
            private global::System.Data.DataColumn columnTipo_formato;
            
            private global::System.Data.DataColumn columnNo_cantidad_en_estadisticas;
            
            private global::System.Data.DataColumn columnNumero_decimales;
            
            private global::System.Data.DataColumn columnFecha_ultimo_precio;
            
            private global::System.Data.DataColumn columnUltimo_precio;
            
            private global::System.Data.DataColumn columnUsuario;
            
            private global::System.Data.DataColumn columnFecha_modificacion;
            
            private global::System.Data.DataColumn columnCajas_por_palet;
            
            private global::System.Data.DataColumn columnTipo_recuperacion_precio_ventas;
            
            private global::System.Data.DataColumn columnCodigo_CN;
            
            private global::System.Data.DataColumn columnEpigrafe_IIEE;
            
            private global::System.Data.DataColumn columnSubepigrafe_clave_IIEE;
            
            private global::System.Data.DataColumn columnDias_caducidad;
            
            private global::System.Data.DataColumn columnDias_consumo_preferente;
            
            private global::System.Data.DataColumn columnNo_reservar_lotes_ped;
            
            private global::System.Data.DataColumn columnClasificacion_ECO;
            
            private global::System.Data.DataColumn columnControl_pesos;
            
            private global::System.Data.DataColumn columnFk_marca;
            
            private global::System.Data.DataColumn columnControl_añada_entrada_obligatoria;
            
            private global::System.Data.DataColumn columnDesviacion_estandard_control_pesos;
            
            private global::System.Data.DataColumn columnPeso_bruto_minimo;
            
            private global::System.Data.DataColumn columnPeso_bruto_maximo;
            
            private global::System.Data.DataColumn columnProducto_supervisor;
            
            private global::System.Data.DataColumn columnVariedad_cava;
            
            private global::System.Data.DataColumn columnFk_libro_entrada_compras;
            
            private global::System.Data.DataColumn columnFk_libro_salida_en_ventas;
            
            private global::System.Data.DataColumn columnNo_sumar_cantidades_en_copages;
            
            private global::System.Data.DataColumn columnPc_mermas_ops;
            
            private global::System.Data.DataColumn columnNo_imprimir_caducidad_docs;
            
            private global::System.Data.DataColumn columnPedidos_web;
            
            private global::System.Data.DataColumn columnNo_incluir_pesos_listados;
            
            private global::System.Data.DataColumn columnCoste_minimo;
            
            private global::System.Data.DataColumn columnCoste_maximo;
            
            private global::System.Data.DataColumn columnArticulo_tiene_composicion;
            
            private global::System.Data.DataColumn columnFk_libro_habitual;
            
            private global::System.Data.DataColumn columnFk_categoria_libro_habitual;
            
            private global::System.Data.DataColumn columnFk_art_agrup_autoconsumo;
            
            private global::System.Data.DataColumn columnFk_grupo_iva_autoconsumo;
            
            private global::System.Data.DataColumn columnEntrada_inventario_web;
            
            private global::System.Data.DataColumn columnTipo_recuperacion_precio_inv;
            
            private global::System.Data.DataColumn columnNo_incluir_en_cuadro_necesidades;
            
            private global::System.Data.DataColumn columnFk_unidad_c_neta_corregida;
            
            private global::System.Data.DataColumn columnPrecio_autoconsumo_1;
            
            private global::System.Data.DataColumn columnPrecio_autoconsumo_excedido_1;
            
            private global::System.Data.DataColumn columnPrecio_autoconsumo_2;
            
            private global::System.Data.DataColumn columnPrecio_autoconsumo_excedido_2;
            
            private global::System.Data.DataColumn columnPrecio_kit_es_desglose_fijo;
            
            private global::System.Data.DataColumn columnDescripcion_caja;
            
            private global::System.Data.DataColumn columnRegularizacion_maxima;
            
            private global::System.Data.DataColumn columnDecimales_pvp;
            
            private global::System.Data.DataColumn columnTipo_control_pesos_generar;
            
            private global::System.Data.DataColumn columnImprimir_lote_fac_simpl;
            
            private global::System.Data.DataColumn columnSafata;
            
            private global::System.Data.DataColumn columnSafata_no_control_e;
            
            private global::System.Data.DataColumn columnFk_articulo_referencia_coste;
            
            private global::System.Data.DataColumn columnSilicie_clave_producto;
            
            private global::System.Data.DataColumn columnSilicie_epigrafe_producto;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa1;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa2;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa3;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa4;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa5;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa6;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa7;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa8;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa9;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa10;
            
            private global::System.Data.DataColumn columnCodigo_RVC;
            
            private global::System.Data.DataColumn columnMargen_absoluto1;
            
            private global::System.Data.DataColumn columnMargen_absoluto2;
            
            private global::System.Data.DataColumn columnMargen_absoluto3;
            
            private global::System.Data.DataColumn columnMargen_absoluto4;
            
            private global::System.Data.DataColumn columnMargen_absoluto5;
            
            private global::System.Data.DataColumn columnMargen_absoluto6;
            
            private global::System.Data.DataColumn columnMargen_absoluto7;
            
            private global::System.Data.DataColumn columnMargen_absoluto8;
            
            private global::System.Data.DataColumn columnMargen_absoluto9;
            
            private global::System.Data.DataColumn columnMargen_absoluto10;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa11;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa12;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa13;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa14;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa15;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa16;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa17;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa18;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa19;
            
            private global::System.Data.DataColumn columnFecha_act_tarifa20;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa11;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa12;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa13;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa14;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa15;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa16;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa17;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa18;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa19;
            
            private global::System.Data.DataColumn columnMargen_compra_tarifa20;
            
            private global::System.Data.DataColumn columnMargen_absoluto11;
            
            private global::System.Data.DataColumn columnMargen_absoluto12;
            
            private global::System.Data.DataColumn columnMargen_absoluto13;
            
            private global::System.Data.DataColumn columnMargen_absoluto14;
            
            private global::System.Data.DataColumn columnMargen_absoluto15;
            
            private global::System.Data.DataColumn columnMargen_absoluto16;
            
            private global::System.Data.DataColumn columnMargen_absoluto17;
            
            private global::System.Data.DataColumn columnMargen_absoluto18;
            
            private global::System.Data.DataColumn columnMargen_absoluto19;
            
            private global::System.Data.DataColumn columnMargen_absoluto20;
            
            private global::System.Data.DataColumn columnTarifa11;
            
            private global::System.Data.DataColumn columnTarifa12;
            
            private global::System.Data.DataColumn columnTarifa13;
            
            private global::System.Data.DataColumn columnTarifa14;
            
            private global::System.Data.DataColumn columnTarifa15;
            
            private global::System.Data.DataColumn columnTarifa16;
            
            private global::System.Data.DataColumn columnTarifa17;
            
            private global::System.Data.DataColumn columnTarifa18;
            
            private global::System.Data.DataColumn columnTarifa19;
            
            private global::System.Data.DataColumn columnTarifa20;
            
            private global::System.Data.DataColumn columndisponible_est_repre;
            
            private global::System.Data.DataColumn columnPedidos_tienda_online;
            
            private global::System.Data.DataColumn columnCodigo_muestra_bascula;
            
            private global::System.Data.DataColumn columnFormato_fruta_seca;
            
            private global::System.Data.DataColumn columnFk_art_agrup_calc_primas;
            
            private global::System.Data.DataColumn columnno_calcular_rend_copage;
            
            private global::System.Data.DataColumn columnFk_grupo_comisiones_ventas;
            
            private global::System.Data.DataColumn columnFk_grupo_comisiones_compras;
            
            private global::System.Data.DataColumn columnUnidades_optimas_produccion;
            
            private global::System.Data.DataColumn columnAsignar_precio_cosecha_segun_plant_precio;
            
            private global::System.Data.DataColumn columnNo_incluir_alb_fac_compra_OE;
            
            private global::System.Data.DataColumn columnEmcs_epigrafe;
            
            private global::System.Data.DataColumn columnEmcs_codigo_nc;
            
            private global::System.Data.DataColumn columnEmcs_desc_comercial;
            
            private global::System.Data.DataColumn columnEmcs_categoria_vino;
            
            private global::System.Data.DataColumn columnEmcs_emp_externo_tipo_emb;
            
            private global::System.Data.DataColumn columnEmcs_emp_interno_tipo_emb;
            
            private global::System.Data.DataColumn columnEmcs_emp_externo_tipo_emb_exp;
            
            private global::System.Data.DataColumn columnEmcs_codigo_fiscal_producto_exp;
            
            private global::System.Data.DataColumn columnEmcs_codigo_nc_exp;
            
            private global::System.Data.DataColumn columnEmcs_zona_vinicola;
            
            private global::System.Data.DataColumn columnEmcs_operacion_vino_1;
            
            private global::System.Data.DataColumn columnNo_enviar_rvc;
            
            private global::System.Data.DataColumn columnFk_seccion_obligada;
            
            private global::System.Data.DataColumn columnNo_imprimir_cant_precios_componentes;
            
            private global::System.Data.DataColumn columnNo_imprimir_componentes;
            
            private global::System.Data.DataColumn columnTipo_palet_edi;
            
            private global::System.Data.DataColumn columnWebPuestasDisposicion;
            
            private global::System.Data.DataColumn columnNo_incluir_en_calculo_horas_crm;
            
            private global::System.Data.DataColumn columnEs_articulo_merma;
            
            private global::System.Data.DataColumn columnReto_formulado;
            
            private global::System.Data.DataColumn columnReto_fecha_cancelacion;
            
            private global::System.Data.DataColumn columnReto_fecha_limite_venta;
            
            private global::System.Data.DataColumn columnReto_fecha_limite_almacenamiento;
            
            private global::System.Data.DataColumn columnReto_nombre_oficial;
            
            private global::System.Data.DataColumn columnReto_titular;
            
            private global::System.Data.DataColumn columnCerrar_op_sin_lote;
            
            private global::System.Data.DataColumn columnHabilitado_cuaderno_carga;
            
            private global::System.Data.DataColumn columnMarcador_emcs_obligatorio;
            
            private global::System.Data.DataColumn columnNo_anotar_en_libros;
            
            private global::System.Data.DataColumn columnFk_cliente_habitual;
            
            private global::System.Data.DataColumn columnNo_mostrar_añada_en_docs;
            
            private global::System.Data.DataColumn columnDias_bloqueo_utilizacion;
            
            private global::System.Data.DataColumn columnFk_serie_copage_desde_cosechas;
            
            private global::System.Data.DataColumn columnTipo_mosto;
            
            private global::System.Data.DataColumn columnClasif_calidad;
            
            private global::System.Data.DataColumn columnNo_act_tarifas_fenrinex;
            
            private global::System.Data.DataColumn columnTarifa1_anterior;
            
            private global::System.Data.DataColumn columnTarifa2_anterior;
            
            private global::System.Data.DataColumn columnTarifa3_anterior;
            
            private global::System.Data.DataColumn columnTarifa4_anterior;
            
            private global::System.Data.DataColumn columnTarifa5_anterior;
            
            private global::System.Data.DataColumn columnTarifa6_anterior;
            
            private global::System.Data.DataColumn columnTarifa7_anterior;
            
            private global::System.Data.DataColumn columnTarifa8_anterior;
            
            private global::System.Data.DataColumn columnTarifa9_anterior;
            
            private global::System.Data.DataColumn columnTarifa10_anterior;
            
            private global::System.Data.DataColumn columnTarifa11_anterior;
            
            private global::System.Data.DataColumn columnTarifa12_anterior;
            
            private global::System.Data.DataColumn columnTarifa13_anterior;
            
            private global::System.Data.DataColumn columnTarifa14_anterior;
            
            private global::System.Data.DataColumn columnTarifa15_anterior;
            
            private global::System.Data.DataColumn columnTarifa16_anterior;
            
            private global::System.Data.DataColumn columnTarifa17_anterior;
            
            private global::System.Data.DataColumn columnTarifa18_anterior;
            
            private global::System.Data.DataColumn columnTarifa19_anterior;
            
            private global::System.Data.DataColumn columnTarifa20_anterior;
            
            private global::System.Data.DataColumn columnTarifa1_compra_anterior;
            
            private global::System.Data.DataColumn columnTarifa2_compra_anterior;
            
            private global::System.Data.DataColumn columnReto_denominacion_comun;
            
            private global::System.Data.DataColumn columnFk_serie_ped_venta;
            
            private global::System.Data.DataColumn columnPorcent_desviacion_prod;
            
            private global::System.Data.DataColumn columnControl_añada_variedad_compras;
            
            private global::System.Data.DataColumn columnRuta_hc;
            
            private global::System.Data.DataColumn columnNo_incluir_packing_list;
            
            private global::System.Data.DataColumn columnNombre_etiqueta_caja;
            
            private global::System.Data.DataColumn columnNombre_etiqueta_palet;
            
            private global::System.Data.DataColumn columnRecoger_peso_bascula;
            
            private global::System.Data.DataColumn columnNombre_etiqueta_caja_clarisoft;
            
            private global::System.Data.DataColumn columnNombre_etiqueta_palet_clarisoft;
            
            private global::System.Data.DataColumn columnDesc_tipo_prod_etiq_caja;
            
            private global::System.Data.DataColumn columnOcultar_carga_componentes_intranet;
            
            private global::System.Data.DataColumn columnTipo_pistacho;
            
            private global::System.Data.DataColumn columnEspecie;
            
            private global::System.Data.DataColumn columnCategoria;
            
            private global::System.Data.DataColumn columnrpt_etiqueta_palet;
            
            private global::System.Data.DataColumn columnArticulo_cosecha_ugapp;
            
            private global::System.Data.DataColumn columnEstadistica_powerbi;
            
            private global::System.Data.DataColumn columnPeso_bruto_desde_escandallo_recalculado;
            
            private global::System.Data.DataColumn columnTexto_alb_fac;
            
            private global::System.Data.DataColumn columnKm0;
            
            private global::System.Data.DataColumn columnDesglose_salida_copage_con_entrada;
            
            private global::System.Data.DataColumn columnDesc_SAP;
            
            private global::System.Data.DataColumn columnSAP;
            
            private global::System.Data.DataColumn columnObligatorio_lote_ref_salida_copage;
            
            private global::System.Data.DataColumn columnNo_intercompany;
            
            private global::System.Data.DataColumn columnTipo_precio_sobre_cantidad_liq;
            
            private global::System.Data.DataColumn columnPorcent_nitrogeno;
            
            private global::System.Data.DataColumn columnUnidades_venta;
            
            private global::System.Data.DataColumn columnPeriodo_inactividad1;
            
            private global::System.Data.DataColumn columnPeriodo_inactividad2;
            
            private global::System.Data.DataColumn columnPeriodo_inactividad3;
            
            private global::System.Data.DataColumn columnPeriodo_inactividad_fin1;
            
            private global::System.Data.DataColumn columnPeriodo_inactividad_fin2;
            
            private global::System.Data.DataColumn columnPeriodo_inactividad_fin3;
            
            private global::System.Data.DataColumn columnReto_carta_portes;
            
            private global::System.Data.DataColumn columnReto_categoria_transporte_adr;
            
            private global::System.Data.DataColumn columnReto_carga_maxima_vehiculo;
            
            private global::System.Data.DataColumn columnReto_codigo_UN;
            
            private global::System.Data.DataColumn columnReto_grupo_embalaje;
            
            private global::System.Data.DataColumn columnReto_cantidad_1_1_3_6;
            
            private global::System.Data.DataColumn columnPorcent_desviacion_prod_inferior;
            
            private global::System.Data.DataColumn columnTpv_no_vender_sin_estoc;
            
            private global::System.Data.DataColumn columnTipo_valoracion;
            
            private global::System.Data.DataColumn columnAlb_venta_con_contador;
            
            private global::System.Data.DataColumn columnImprimir_docs_ac;
            
            private global::System.Data.DataColumn columnTipo_gas;
            
            private global::System.Data.DataColumn columnCantidad_gas;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public ArticulosDataTable() {
                this.TableName = "Articulos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal ArticulosDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected ArticulosDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn CodigoColumn {
                get {
                    return this.columnCodigo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn DescripcionColumn {
                get {
                    return this.columnDescripcion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Tipo_seccionColumn {
                get {
                    return this.columnTipo_seccion;
                }
            }
        }
    }
}
