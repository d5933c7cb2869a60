namespace Aplicacion.DataSets {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSListados : global::System.Data.DataSet {

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class FacturasCompraLineasRepartosDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new FacturasCompraLineasRepartosDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnSerie = base.Columns["Serie"];
                this.columnNumero = base.Columns["Numero"];
                this.columnLinea = base.Columns["Linea"];
                this.columnFk_articulo = base.Columns["Fk_articulo"];
                this.columnArticulo_descripcion = base.Columns["Articulo_descripcion"];
                this.columnNo_inventariable = base.Columns["No_inventariable"];
                this.columnFk_articulo_kit = base.Columns["Fk_articulo_kit"];
                this.columnLinea_kit = base.Columns["Linea_kit"];
                this.columnPrecio_coste_articulo = base.Columns["Precio_coste_articulo"];
                this.columnPrecio_bruto = base.Columns["Precio_bruto"];
                this.columnPrecio_neto = base.Columns["Precio_neto"];
                this.columnBultos = base.Columns["Bultos"];
                this.columnCantidad = base.Columns["Cantidad"];
                this.columnImporte_bruto = base.Columns["Importe_bruto"];
                this.columnImp_dto_pp = base.Columns["Imp_dto_pp"];
                this.columnImp_dto_esp = base.Columns["Imp_dto_esp"];
                this.columnTipo_calculo_dto1 = base.Columns["Tipo_calculo_dto1"];
                this.columnValor_dto1 = base.Columns["Valor_dto1"];
                this.columnImporte_dto1 = base.Columns["Importe_dto1"];
                this.columnTipo_calculo_dto2 = base.Columns["Tipo_calculo_dto2"];
                this.columnAplicacion_dto2 = base.Columns["Aplicacion_dto2"];
                this.columnValor_dto2 = base.Columns["Valor_dto2"];
                this.columnImporte_dto2 = base.Columns["Importe_dto2"];
                this.columnTipo_calculo_comisiones = base.Columns["Tipo_calculo_comisiones"];
                this.columnValor_comision1 = base.Columns["Valor_comision1"];
                this.columnImporte_comision1 = base.Columns["Importe_comision1"];
                this.columnValor_comision2 = base.Columns["Valor_comision2"];
                this.columnImporte_comision2 = base.Columns["Importe_comision2"];
                this.columnImporte_base = base.Columns["Importe_base"];
                this.columnValor_iva = base.Columns["Valor_iva"];
                this.columnImporte_iva = base.Columns["Importe_iva"];
                this.columnValor_recargo = base.Columns["Valor_recargo"];
                this.columnImporte_recargo = base.Columns["Importe_recargo"];
                this.columnValor_irpf = base.Columns["Valor_irpf"];
                this.columnImporte_irpf = base.Columns["Importe_irpf"];
                this.columnImporte_otros_impuestos = base.Columns["Importe_otros_impuestos"];
                this.columnImporte_total_linea = base.Columns["Importe_total_linea"];
                this.columnCentro_analitico1 = base.Columns["Centro_analitico1"];
                this.columnCentro_analitico2 = base.Columns["Centro_analitico2"];
                this.columnCodigo_iva = base.Columns["Codigo_iva"];
                this.columnAplicacion_irpf = base.Columns["Aplicacion_irpf"];
                this.columnTipo_doc_asociado = base.Columns["Tipo_doc_asociado"];
                this.columnSerie_doc_asociado = base.Columns["Serie_doc_asociado"];
                this.columnNumero_doc_asociado = base.Columns["Numero_doc_asociado"];
                this.columnId_doc_asociado = base.Columns["Id_doc_asociado"];
                this.columnCantidad_anulada = base.Columns["Cantidad_anulada"];
                this.columnAnular_restante = base.Columns["Anular_restante"];
                this.columnObservaciones = base.Columns["Observaciones"];
                this.columnOrden = base.Columns["Orden"];
                this.columnFk_do = base.Columns["Fk_do"];
                this.columnNum_eti_desde = base.Columns["Num_eti_desde"];
                this.columnNum_eti_hasta = base.Columns["Num_eti_hasta"];
                this.columnFk_cuenta_contable = base.Columns["Fk_cuenta_contable"];
                this.columnPromocion = base.Columns["Promocion"];
                this.columnPVP = base.Columns["PVP"];
                this.columnImporte_impuestos_incluidos = base.Columns["Importe_impuestos_incluidos"];
                this.columnImporte_neto = base.Columns["Importe_neto"];
                this.columnTarifa_iva_incluido = base.Columns["Tarifa_iva_incluido"];
                this.columnaux_codigo = base.Columns["aux_codigo"];
                this.columnFk_codigo_reparto = base.Columns["Fk_codigo_reparto"];
                this.columnImporteReparto = base.Columns["ImporteReparto"];
                this.columnDesc_reparto = base.Columns["Desc_reparto"];
                this.columnFk_tipo_reparto = base.Columns["Fk_tipo_reparto"];
                this.columnDesc_tipo_reparto = base.Columns["Desc_tipo_reparto"];
            }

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
                this.columnFk_articulo_kit = new global::System.Data.DataColumn("Fk_articulo_kit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFk_articulo_kit);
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
                this.columnCentro_analitico1 = new global::System.Data.DataColumn("Centro_analitico1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCentro_analitico1);
                this.columnCentro_analitico2 = new global::System.Data.DataColumn("Centro_analitico2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCentro_analitico2);
                this.columnCodigo_iva = new global::System.Data.DataColumn("Codigo_iva", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_iva);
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
                this.columnOrden = new global::System.Data.DataColumn("Orden", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrden);
                this.columnFk_do = new global::System.Data.DataColumn("Fk_do", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFk_do);
                this.columnNum_eti_desde = new global::System.Data.DataColumn("Num_eti_desde", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNum_eti_desde);
                this.columnNum_eti_hasta = new global::System.Data.DataColumn("Num_eti_hasta", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNum_eti_hasta);
                this.columnFk_cuenta_contable = new global::System.Data.DataColumn("Fk_cuenta_contable", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFk_cuenta_contable);
                this.columnPromocion = new global::System.Data.DataColumn("Promocion", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPromocion);
                this.columnPVP = new global::System.Data.DataColumn("PVP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPVP);
                this.columnImporte_impuestos_incluidos = new global::System.Data.DataColumn("Importe_impuestos_incluidos", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_impuestos_incluidos);
                this.columnImporte_neto = new global::System.Data.DataColumn("Importe_neto", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_neto);
                this.columnTarifa_iva_incluido = new global::System.Data.DataColumn("Tarifa_iva_incluido", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTarifa_iva_incluido);
                this.columnaux_codigo = new global::System.Data.DataColumn("aux_codigo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaux_codigo);
                this.columnFk_codigo_reparto = new global::System.Data.DataColumn("Fk_codigo_reparto", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFk_codigo_reparto);
                this.columnImporteReparto = new global::System.Data.DataColumn("ImporteReparto", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporteReparto);
                this.columnDesc_reparto = new global::System.Data.DataColumn("Desc_reparto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_reparto);
                this.columnFk_tipo_reparto = new global::System.Data.DataColumn("Fk_tipo_reparto", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFk_tipo_reparto);
                this.columnDesc_tipo_reparto = new global::System.Data.DataColumn("Desc_tipo_reparto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_tipo_reparto);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public FacturasCompraLineasRepartosRow NewFacturasCompraLineasRepartosRow() {
                return ((FacturasCompraLineasRepartosRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FacturasCompraLineasRepartosRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(FacturasCompraLineasRepartosRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.FacturasCompraLineasRepartosRowChanged != null)) {
                    this.FacturasCompraLineasRepartosRowChanged(this, new FacturasCompraLineasRepartosRowChangeEvent(((FacturasCompraLineasRepartosRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.FacturasCompraLineasRepartosRowChanging != null)) {
                    this.FacturasCompraLineasRepartosRowChanging(this, new FacturasCompraLineasRepartosRowChangeEvent(((FacturasCompraLineasRepartosRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.FacturasCompraLineasRepartosRowDeleted != null)) {
                    this.FacturasCompraLineasRepartosRowDeleted(this, new FacturasCompraLineasRepartosRowChangeEvent(((FacturasCompraLineasRepartosRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.FacturasCompraLineasRepartosRowDeleting != null)) {
                    this.FacturasCompraLineasRepartosRowDeleting(this, new FacturasCompraLineasRepartosRowChangeEvent(((FacturasCompraLineasRepartosRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveFacturasCompraLineasRepartosRow(FacturasCompraLineasRepartosRow row) {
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
                attribute2.FixedValue = "FacturasCompraLineasRepartosDataTable";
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
        public partial class FacturasVentaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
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

            private global::System.Data.DataColumn columnCodigo_direccion_fiscal;

            private global::System.Data.DataColumn columnCodigo_direccion_envio;

            private global::System.Data.DataColumn columnCodigo_transportista;

            private global::System.Data.DataColumn columnRepresentante1;

            private global::System.Data.DataColumn columnRepresentante2;

            private global::System.Data.DataColumn columnDto_pp;

            private global::System.Data.DataColumn columnDto_esp;

            private global::System.Data.DataColumn columnUltima_fecha_impresion;

            private global::System.Data.DataColumn columnSu_referencia;

            private global::System.Data.DataColumn columnNotas_internas;

            private global::System.Data.DataColumn columnNotas_factura;

            private global::System.Data.DataColumn columnBloqueo;

            private global::System.Data.DataColumn columnDir_fiscal_desc;

            private global::System.Data.DataColumn columnDir_fiscal_via;

            private global::System.Data.DataColumn columnDir_fiscal_direccion;

            private global::System.Data.DataColumn columnDir_fiscal_numero;

            private global::System.Data.DataColumn columnDir_fiscal_piso;

            private global::System.Data.DataColumn columnDir_fiscal_puerta;

            private global::System.Data.DataColumn columnDir_fiscal_municipio;

            private global::System.Data.DataColumn columnDir_fiscal_cp;

            private global::System.Data.DataColumn columnDir_fiscal_comarca;

            private global::System.Data.DataColumn columnDir_fiscal_provincia;

            private global::System.Data.DataColumn columnDir_fiscal_pais;

            private global::System.Data.DataColumn columnDesc_forma_pago;
            private global::System.Data.DataColumn columnCantidad;

            private global::System.Data.DataColumn columnPrecio_medio;

            private global::System.Data.DataColumn columnNumero_lineas;

            private global::System.Data.DataColumn columnImporte_bruto;

            private global::System.Data.DataColumn columnImporte_dto1;

            private global::System.Data.DataColumn columnImporte_dto2;

            private global::System.Data.DataColumn columnImporte_comision1;

            private global::System.Data.DataColumn columnImporte_comision2;

            private global::System.Data.DataColumn columnImporte_base;

            private global::System.Data.DataColumn columnImporte_iva;

            private global::System.Data.DataColumn columnImporte_recargo;

            private global::System.Data.DataColumn columnImporte_irpf;

            private global::System.Data.DataColumn columnDesc_divisa;

            private global::System.Data.DataColumn columnDesc_forma_envio;

            private global::System.Data.DataColumn columnMatricula;

            private global::System.Data.DataColumn columnNombre_cliente;

            private global::System.Data.DataColumn columnNombre_transportista;

            private global::System.Data.DataColumn columnNombre_representante1;

            private global::System.Data.DataColumn columnNombre_representante2;

            private global::System.Data.DataColumn columnViaEmpresa;

            private global::System.Data.DataColumn columnDescEmpresa;

            private global::System.Data.DataColumn columnDireccionEmpresa;

            private global::System.Data.DataColumn columnNumeroEmpresa;

            private global::System.Data.DataColumn columnPuertaEmpresa;

            private global::System.Data.DataColumn columnCodigoMunEmpresa;

            private global::System.Data.DataColumn columnMunicipioEmpresa;

            private global::System.Data.DataColumn columnCPEmpresa;

            private global::System.Data.DataColumn columnCodigoComEmpresa;

            private global::System.Data.DataColumn columnComarcaEmpresa;

            private global::System.Data.DataColumn columnCodigoProvEmpresa;

            private global::System.Data.DataColumn columnProvinciaEmpresa;

            private global::System.Data.DataColumn columnCodigoPaisEmpresa;

            private global::System.Data.DataColumn columnPaisEmpresa;

            private global::System.Data.DataColumn columnTotal_factura;

            private global::System.Data.DataColumn columnIdentificacion_cliente;

            private global::System.Data.DataColumn columnTotal_cobrar_pagar;

            private global::System.Data.DataColumn columnDir_envio_desc;

            private global::System.Data.DataColumn columnDir_envio_via;

            private global::System.Data.DataColumn columnDireccion_envio;

            private global::System.Data.DataColumn columnDir_envio_numero;

            private global::System.Data.DataColumn columnDir_envio_piso;

            private global::System.Data.DataColumn columnDir_envio_puerta;

            private global::System.Data.DataColumn columnDir_envio_cp;

            private global::System.Data.DataColumn columnDir_envio_municipio;

            private global::System.Data.DataColumn columnDir_envio_comarca;

            private global::System.Data.DataColumn columnDir_envio_provincia;

            private global::System.Data.DataColumn columnDir_envio_pais;

            private global::System.Data.DataColumn columnNuestro_cod_cliente;

            private global::System.Data.DataColumn columnTags_cliente;

            private global::System.Data.DataColumn columnFecha_integracion;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public FacturasVentaDataTable() {
                this.TableName = "FacturasVenta";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal FacturasVentaDataTable(global::System.Data.DataTable table) {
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
            protected FacturasVentaDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn SerieColumn {
                get {
                    return this.columnSerie;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn NumeroColumn {
                get {
                    return this.columnNumero;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn Fecha_horaColumn {
                get {
                    return this.columnFecha_hora;
                }
            }
        }
    }
}
#pragma warning restore 1591
