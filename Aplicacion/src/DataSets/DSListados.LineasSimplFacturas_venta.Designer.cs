namespace Aplicacion.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSListados : global::System.Data.DataSet {

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Facturas_simpl_lineasDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnSerie = new global::System.Data.DataColumn("Serie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerie);
                this.columnNumero = new global::System.Data.DataColumn("Numero", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumero);
                this.columnLinea = new global::System.Data.DataColumn("Linea", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinea);
                this.columnFk_articulo = new global::System.Data.DataColumn("Fk_articulo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFk_articulo);
                this.columnArticulo_descripcion = new global::System.Data.DataColumn("Articulo_descripcion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArticulo_descripcion);
                this.columnNo_inventariable = new global::System.Data.DataColumn("No_inventariable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNo_inventariable);
                this.columnFk_Articulo_kit = new global::System.Data.DataColumn("Fk_Articulo_kit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFk_Articulo_kit);
                this.columnLinea_kit = new global::System.Data.DataColumn("Linea_kit", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLinea_kit);
                this.columnPrecio_coste_articulo = new global::System.Data.DataColumn("Precio_coste_articulo", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrecio_coste_articulo);
                this.columnPrecio_bruto = new global::System.Data.DataColumn("Precio_bruto", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrecio_bruto);
                this.columnPrecio_neto = new global::System.Data.DataColumn("Precio_neto", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrecio_neto);
                this.columnBultos = new global::System.Data.DataColumn("Bultos", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBultos);
                this.columnCantidad = new global::System.Data.DataColumn("Cantidad", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCantidad);
                this.columnImporte_bruto = new global::System.Data.DataColumn("Importe_bruto", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_bruto);
                this.columnImp_dto_pp = new global::System.Data.DataColumn("Imp_dto_pp", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImp_dto_pp);
                this.columnImp_dto_esp = new global::System.Data.DataColumn("Imp_dto_esp", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImp_dto_esp);
                this.columnTipo_calculo_dto1 = new global::System.Data.DataColumn("Tipo_calculo_dto1", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipo_calculo_dto1);
                this.columnValor_dto1 = new global::System.Data.DataColumn("Valor_dto1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValor_dto1);
                this.columnImporte_dto1 = new global::System.Data.DataColumn("Importe_dto1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_dto1);
                this.columnTipo_calculo_dto2 = new global::System.Data.DataColumn("Tipo_calculo_dto2", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipo_calculo_dto2);
                this.columnAplicacion_dto2 = new global::System.Data.DataColumn("Aplicacion_dto2", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAplicacion_dto2);
                this.columnValor_dto2 = new global::System.Data.DataColumn("Valor_dto2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValor_dto2);
                this.columnImporte_dto2 = new global::System.Data.DataColumn("Importe_dto2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_dto2);
                this.columnTipo_calculo_comisiones = new global::System.Data.DataColumn("Tipo_calculo_comisiones", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipo_calculo_comisiones);
                this.columnValor_comision1 = new global::System.Data.DataColumn("Valor_comision1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValor_comision1);
                this.columnImporte_comision1 = new global::System.Data.DataColumn("Importe_comision1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_comision1);
                this.columnValor_comision2 = new global::System.Data.DataColumn("Valor_comision2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValor_comision2);
                this.columnImporte_comision2 = new global::System.Data.DataColumn("Importe_comision2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_comision2);
                this.columnImporte_base = new global::System.Data.DataColumn("Importe_base", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_base);
                this.columnValor_iva = new global::System.Data.DataColumn("Valor_iva", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValor_iva);
                this.columnImporte_iva = new global::System.Data.DataColumn("Importe_iva", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_iva);
                this.columnValor_recargo = new global::System.Data.DataColumn("Valor_recargo", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValor_recargo);
                this.columnImporte_recargo = new global::System.Data.DataColumn("Importe_recargo", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_recargo);
                this.columnValor_irpf = new global::System.Data.DataColumn("Valor_irpf", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValor_irpf);
                this.columnImporte_irpf = new global::System.Data.DataColumn("Importe_irpf", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_irpf);
                this.columnImporte_otros_impuestos = new global::System.Data.DataColumn("Importe_otros_impuestos", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_otros_impuestos);
                this.columnImporte_total_linea = new global::System.Data.DataColumn("Importe_total_linea", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_total_linea);
                this.columnFk_centro_analitico1 = new global::System.Data.DataColumn("Fk_centro_analitico1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFk_centro_analitico1);
                this.columnFk_centro_analitico2 = new global::System.Data.DataColumn("Fk_centro_analitico2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFk_centro_analitico2);
                this.columnFk_codigo_iva = new global::System.Data.DataColumn("Fk_codigo_iva", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFk_codigo_iva);
                this.columnAplicacion_irpf = new global::System.Data.DataColumn("Aplicacion_irpf", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAplicacion_irpf);
                this.columnTipo_doc_asociado = new global::System.Data.DataColumn("Tipo_doc_asociado", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipo_doc_asociado);
                this.columnSerie_doc_asociado = new global::System.Data.DataColumn("Serie_doc_asociado", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerie_doc_asociado);
                this.columnNumero_doc_asociado = new global::System.Data.DataColumn("Numero_doc_asociado", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumero_doc_asociado);
                this.columnId_doc_asociado = new global::System.Data.DataColumn("Id_doc_asociado", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId_doc_asociado);
                this.columnCantidad_anulada = new global::System.Data.DataColumn("Cantidad_anulada", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCantidad_anulada);
                this.columnAnular_restante = new global::System.Data.DataColumn("Anular_restante", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnular_restante);
                this.columnObservaciones = new global::System.Data.DataColumn("Observaciones", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnObservaciones);
                this.columnFk_cuenta_contable = new global::System.Data.DataColumn("Fk_cuenta_contable", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFk_cuenta_contable);
                this.columnOrden = new global::System.Data.DataColumn("Orden", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrden);
                this.columnFk_almacen = new global::System.Data.DataColumn("Fk_almacen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFk_almacen);
                this.columnLote = new global::System.Data.DataColumn("Lote", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLote);
                this.columnLote_etiqueta = new global::System.Data.DataColumn("Lote_etiqueta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLote_etiqueta);
                this.columnPrecio_coste_lote = new global::System.Data.DataColumn("Precio_coste_lote", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrecio_coste_lote);
                this.columnPmp = new global::System.Data.DataColumn("Pmp", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPmp);
                this.columnPVP = new global::System.Data.DataColumn("PVP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPVP);
                this.columnValor_dto_esp = new global::System.Data.DataColumn("Valor_dto_esp", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValor_dto_esp);
                this.columnTarifa_iva_incluido = new global::System.Data.DataColumn("Tarifa_iva_incluido", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTarifa_iva_incluido);
                this.columnImporte_impuestos_incluidos = new global::System.Data.DataColumn("Importe_impuestos_incluidos", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_impuestos_incluidos);
                this.columnPmp_lote = new global::System.Data.DataColumn("Pmp_lote", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPmp_lote);
                this.columnImporte_neto = new global::System.Data.DataColumn("Importe_neto", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_neto);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Facturas_simpl_lineasRow NewFacturas_simpl_lineasRow() {
                return ((Facturas_simpl_lineasRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Facturas_simpl_lineasRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(Facturas_simpl_lineasRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.Facturas_simpl_lineasRowChanged != null)) {
                    this.Facturas_simpl_lineasRowChanged(this, new Facturas_simpl_lineasRowChangeEvent(((Facturas_simpl_lineasRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.Facturas_simpl_lineasRowChanging != null)) {
                    this.Facturas_simpl_lineasRowChanging(this, new Facturas_simpl_lineasRowChangeEvent(((Facturas_simpl_lineasRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.Facturas_simpl_lineasRowDeleted != null)) {
                    this.Facturas_simpl_lineasRowDeleted(this, new Facturas_simpl_lineasRowChangeEvent(((Facturas_simpl_lineasRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.Facturas_simpl_lineasRowDeleting != null)) {
                    this.Facturas_simpl_lineasRowDeleting(this, new Facturas_simpl_lineasRowChangeEvent(((Facturas_simpl_lineasRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveFacturas_simpl_lineasRow(Facturas_simpl_lineasRow row) {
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
                attribute2.FixedValue = "Facturas_simpl_lineasDataTable";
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
        public partial class Facturas_ventaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnSerie;
            
            private global::System.Data.DataColumn columnNumero;
            
            private global::System.Data.DataColumn columnFecha_hora;
            
            private global::System.Data.DataColumn columnFecha_hora_real;
            
            private global::System.Data.DataColumn columnCodigo_cliente;
            
            private global::System.Data.DataColumn columnDivisa;
            
            private global::System.Data.DataColumn columnForma_pago;
            
            private global::System.Data.DataColumn columnForma_envio;
            
            private global::System.Data.DataColumn columnDia_pago1;
            
            private global::System.Data.DataColumn columnDia_pago2;
            
            private global::System.Data.DataColumn columnDia_pago3;
            
            private global::System.Data.DataColumn columnCodigo_transportista;
            
            private global::System.Data.DataColumn columnMatricula;
            
            private global::System.Data.DataColumn columnRepresentante1;
            
            private global::System.Data.DataColumn columnRepresentante2;
            
            private global::System.Data.DataColumn columnDto_pp;
            
            private global::System.Data.DataColumn columnDto_esp;
            
            private global::System.Data.DataColumn columnSu_referencia;
            
            private global::System.Data.DataColumn columnNotas_internas;
            
            private global::System.Data.DataColumn columnNotas_factura;
            
            private global::System.Data.DataColumn columnBloqueo;
            
            private global::System.Data.DataColumn columnPorte;
            
            private global::System.Data.DataColumn columnIvas_modificados;
            
            private global::System.Data.DataColumn columnImpuestos_modificados;
            
            private global::System.Data.DataColumn columnTotal_factura;
            
            private global::System.Data.DataColumn columnTotal_cobrar_pagar;
            
            private global::System.Data.DataColumn columnCodigo_direccion_fiscal;
            
            private global::System.Data.DataColumn columnCodigo_direccion_envio;
            
            private global::System.Data.DataColumn columnUltima_fecha_impresion;
            
            private global::System.Data.DataColumn columnFk_centro;
            
            private global::System.Data.DataColumn columnDev_serie;
            
            private global::System.Data.DataColumn columnDev_numero;
            
            private global::System.Data.DataColumn columnDev_descripcion;
            
            private global::System.Data.DataColumn columnFk_mot_devolucion;
            
            private global::System.Data.DataColumn columnFecha_integracion;
            
            private global::System.Data.DataColumn columnFk_c_contable_integrada;
            
            private global::System.Data.DataColumn columnContador;
            
            private global::System.Data.DataColumn columnDev_fecha;
            
            private global::System.Data.DataColumn columnFk_cuenta_banco_empresa;
            
            private global::System.Data.DataColumn columnFecha_cierre_inv;
            
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnCae;
            
            private global::System.Data.DataColumn columnUsuario_creacion;
            
            private global::System.Data.DataColumn columnUsuario_modificacion;
            
            private global::System.Data.DataColumn columnFecha_creacion;
            
            private global::System.Data.DataColumn columnFk_incoterm;
            
            private global::System.Data.DataColumn columnPeso_bruto;
            
            private global::System.Data.DataColumn columnPeso_neto;
            
            private global::System.Data.DataColumn columnCae_destinatario;
            
            private global::System.Data.DataColumn columnFk_destinatario;
            
            private global::System.Data.DataColumn columnFk_direccion_destinatario;
            
            private global::System.Data.DataColumn columnTarifa;
            
            private global::System.Data.DataColumn columnImporte_entrega_cuenta;
            
            private global::System.Data.DataColumn columnSerie_factura_final;
            
            private global::System.Data.DataColumn columnNumero_factura_final;
            
            private global::System.Data.DataColumn columnFactura_cobro_anticipado;
            
            private global::System.Data.DataColumn columnTarifa_iva_incluido;
            
            private global::System.Data.DataColumn columnFecha_consolidacion_inventario;
            
            private global::System.Data.DataColumn columnHorario_entrega;
            
            private global::System.Data.DataColumn columnFecha_recogida;
            
            private global::System.Data.DataColumn columnFecha_limite_entrega;
            
            private global::System.Data.DataColumn columnFecha_entrega_concreta;
            
            private global::System.Data.DataColumn columnDias_entrega;
            
            private global::System.Data.DataColumn columnRef_alternativa;
            
            private global::System.Data.DataColumn columnFk_empresa;
            
            private global::System.Data.DataColumn columnDesc_incoterm_extension;
            
            private global::System.Data.DataColumn columnContenedores;
            
            private global::System.Data.DataColumn columnPrecintos;
            
            private global::System.Data.DataColumn columnTotal_pales;
            
            private global::System.Data.DataColumn columnTotal_bultos;
            
            private global::System.Data.DataColumn columnTotal_cantidad;
            
            private global::System.Data.DataColumn columnnum_carnet_aplicador;
            
            private global::System.Data.DataColumn columnDni_propietario_carnet_aplicador;
            
            private global::System.Data.DataColumn columnNombre_cliente;
            
            private global::System.Data.DataColumn columnIdentificacion_cliente;
            
            private global::System.Data.DataColumn columnDireccion_completa;
            
            private global::System.Data.DataColumn columnMunicipio;
            
            private global::System.Data.DataColumn columnCodigo_postal;
            
            private global::System.Data.DataColumn columnProvincia;
            
            private global::System.Data.DataColumn columnPais;
            
            private global::System.Data.DataColumn columnContenido_neto;
            
            private global::System.Data.DataColumn columnNumero_EMCS;
            
            private global::System.Data.DataColumn columnFecha_modificacion;
            
            private global::System.Data.DataColumn columnFecha_operacion;
            
            private global::System.Data.DataColumn columnFecha_ultimo_envio;
            
            private global::System.Data.DataColumn columnIva_criterio_caja;
            
            private global::System.Data.DataColumn columnPersona_contacto;
            
            private global::System.Data.DataColumn columnFk_buzon_documentos;
            
            private global::System.Data.DataColumn columnSerieTipoDoc_link;
            
            private global::System.Data.DataColumn columnSerie_link;
            
            private global::System.Data.DataColumn columnNumero_link;
            
            private global::System.Data.DataColumn columnFk_campana;
            
            private global::System.Data.DataColumn columnNumero_remesa;
            
            private global::System.Data.DataColumn columnFecha_validar_integracion;
            
            private global::System.Data.DataColumn columnId_filtro;
            
            private global::System.Data.DataColumn columnPeso_bruto_arc;
            
            private global::System.Data.DataColumn columnGen_otra_empresa;
            
            private global::System.Data.DataColumn columnCodigo_ropo;
            
            private global::System.Data.DataColumn columnFk_seccion;
            
            private global::System.Data.DataColumn columnFk_divisa_cliente;
            
            private global::System.Data.DataColumn columnCambio_divisa_cliente;
            
            private global::System.Data.DataColumn columnPendiente_firma_web;
            
            private global::System.Data.DataColumn columnFecha_firma_web;
            
            private global::System.Data.DataColumn columnSII_Fecha;
            
            private global::System.Data.DataColumn columnSII_CSV;
            
            private global::System.Data.DataColumn columnSII_Estado;
            
            private global::System.Data.DataColumn columnFecha_envio_seres;
            
            private global::System.Data.DataColumn columnTipo_cambio_local;
            
            private global::System.Data.DataColumn columnRepresentante3;
            
            private global::System.Data.DataColumn columnRepresentante4;
            
            private global::System.Data.DataColumn columnRepresentante5;
            
            private global::System.Data.DataColumn columnFito_num_carnet_aplicador;
            
            private global::System.Data.DataColumn columnFito_dni_propietario_carnet;
            
            private global::System.Data.DataColumn columnFito_codigo_ropo;
            
            private global::System.Data.DataColumn columnFito_fecha_caducidad_carnet;
            
            private global::System.Data.DataColumn columnFk_finca;
            
            private global::System.Data.DataColumn columnFk_articulo_actuacion;
            
            private global::System.Data.DataColumn columnFk_escandallo;
            
            private global::System.Data.DataColumn columnCantidad_base_escandallo;
            
            private global::System.Data.DataColumn columnSerie_fs;
            
            private global::System.Data.DataColumn columnNumero_fs_desde;
            
            private global::System.Data.DataColumn columnNumero_fs_hasta;
            
            private global::System.Data.DataColumn columnFiscal_razon_social;
            
            private global::System.Data.DataColumn columnFiscal_identificacion;
            
            private global::System.Data.DataColumn columnFiscal_tipo_identificacion;
            
            private global::System.Data.DataColumn columnFiscal_vat;
            
            private global::System.Data.DataColumn columnFiscal_dir_descripcion;
            
            private global::System.Data.DataColumn columnFiscal_via_publica;
            
            private global::System.Data.DataColumn columnFiscal_direccion;
            
            private global::System.Data.DataColumn columnFiscal_numero;
            
            private global::System.Data.DataColumn columnFiscal_piso;
            
            private global::System.Data.DataColumn columnFiscal_puerta;
            
            private global::System.Data.DataColumn columnFiscal_bloque;
            
            private global::System.Data.DataColumn columnFiscal_escalera;
            
            private global::System.Data.DataColumn columnFiscal_direccion2;
            
            private global::System.Data.DataColumn columnFiscal_codigo_postal;
            
            private global::System.Data.DataColumn columnFiscal_municipio;
            
            private global::System.Data.DataColumn columnFiscal_fk_municipio;
            
            private global::System.Data.DataColumn columnFiscal_provincia;
            
            private global::System.Data.DataColumn columnFiscal_fk_provincia;
            
            private global::System.Data.DataColumn columnFiscal_pais;
            
            private global::System.Data.DataColumn columnFiscal_fk_pais;
            
            private global::System.Data.DataColumn columnFiscal_telefono;
            
            private global::System.Data.DataColumn columnFiscal_email;
            
            private global::System.Data.DataColumn columnFiscal_cae;
            
            private global::System.Data.DataColumn columnFiscal_rc;
            
            private global::System.Data.DataColumn columnFiscal_warehouse;
            
            private global::System.Data.DataColumn columnFiscal_direccion_completa;
            
            private global::System.Data.DataColumn columnEnvio_dir_descripcion;
            
            private global::System.Data.DataColumn columnEnvio_via_publica;
            
            private global::System.Data.DataColumn columnEnvio_direccion;
            
            private global::System.Data.DataColumn columnEnvio_numero;
            
            private global::System.Data.DataColumn columnEnvio_piso;
            
            private global::System.Data.DataColumn columnEnvio_puerta;
            
            private global::System.Data.DataColumn columnEnvio_bloque;
            
            private global::System.Data.DataColumn columnEnvio_escalera;
            
            private global::System.Data.DataColumn columnEnvio_direccion2;
            
            private global::System.Data.DataColumn columnEnvio_codigo_postal;
            
            private global::System.Data.DataColumn columnEnvio_municipio;
            
            private global::System.Data.DataColumn columnEnvio_fk_municipio;
            
            private global::System.Data.DataColumn columnEnvio_provincia;
            
            private global::System.Data.DataColumn columnEnvio_fk_provincia;
            
            private global::System.Data.DataColumn columnEnvio_pais;
            
            private global::System.Data.DataColumn columnEnvio_fk_pais;
            
            private global::System.Data.DataColumn columnEnvio_telefono;
            
            private global::System.Data.DataColumn columnEnvio_email;
            
            private global::System.Data.DataColumn columnEnvio_cae;
            
            private global::System.Data.DataColumn columnEnvio_rc;
            
            private global::System.Data.DataColumn columnEnvio_warehouse;
            
            private global::System.Data.DataColumn columnEnvio_vat;
            
            private global::System.Data.DataColumn columnEnvio_horario_entrega;
            
            private global::System.Data.DataColumn columnEnvio_gln_receptor;
            
            private global::System.Data.DataColumn columnEnvio_codigo_chep;
            
            private global::System.Data.DataColumn columnEnvio_direccion_completa;
            
            private global::System.Data.DataColumn columnFito_nombre_propietario;
            
            private global::System.Data.DataColumn columnFito_identificacion_explotacion;
            
            private global::System.Data.DataColumn columnFito_dir_descripcion;
            
            private global::System.Data.DataColumn columnFito_via_publica;
            
            private global::System.Data.DataColumn columnFito_direccion;
            
            private global::System.Data.DataColumn columnFito_numero;
            
            private global::System.Data.DataColumn columnFito_piso;
            
            private global::System.Data.DataColumn columnFito_puerta;
            
            private global::System.Data.DataColumn columnFito_bloque;
            
            private global::System.Data.DataColumn columnFito_escalera;
            
            private global::System.Data.DataColumn columnFito_direccion2;
            
            private global::System.Data.DataColumn columnFito_codigo_postal;
            
            private global::System.Data.DataColumn columnFito_municipio;
            
            private global::System.Data.DataColumn columnFito_fk_municipio;
            
            private global::System.Data.DataColumn columnFito_provincia;
            
            private global::System.Data.DataColumn columnFito_fk_provincia;
            
            private global::System.Data.DataColumn columnFito_pais;
            
            private global::System.Data.DataColumn columnFito_fk_pais;
            
            private global::System.Data.DataColumn columnFito_telefono;
            
            private global::System.Data.DataColumn columnFito_email;
            
            private global::System.Data.DataColumn columnFito_direccion_completa;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public Facturas_ventaDataTable() {
                this.TableName = "Facturas_venta";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal Facturas_ventaDataTable(global::System.Data.DataTable table) {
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
        }
    }
}
#pragma warning restore 1591
