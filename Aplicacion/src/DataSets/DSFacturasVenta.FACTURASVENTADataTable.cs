/*
 * Defines the typed table of sales invoice headers inside the DSFacturasVenta data set, with one
 * strongly typed column per header field and a composite primary key on Serie and Numero.
 * InitClass builds the columns in a fixed order, adds the key and sets the null and length rules.
 * InitVars rebinds the column fields to an existing schema by name, which Clone relies on. Rows
 * are created through NewRowFromBuilder, so every row this table makes is a FACTURASVENTARow; the
 * add, find and remove helpers and the four typed events all depend on that cast.
 */
namespace Aplicacion.DataSets {
    public partial class DSFacturasVenta : global::System.Data.DataSet {
        public partial class FACTURASVENTADataTable : global::System.Data.TypedTableBase<FACTURASVENTARow> {
            /// <summary>
            /// Raised by OnRowChanging after the untyped RowChanging event, before a change to a
            /// row is committed; a handler that throws stops the change.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public event FACTURASVENTARowChangeEventHandler FACTURASVENTARowChanging;
            
            /// <summary>
            /// Raised by OnRowChanged after the untyped RowChanged event, once a change (add, edit,
            /// commit, rollback) has been applied; e.Action tells which.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public event FACTURASVENTARowChangeEventHandler FACTURASVENTARowChanged;
            
            /// <summary>
            /// Raised by OnRowDeleting before a row is marked deleted; the row's current values can
            /// still be read here.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public event FACTURASVENTARowChangeEventHandler FACTURASVENTARowDeleting;
            
            /// <summary>
            /// Raised by OnRowDeleted after the row is marked deleted; reading its current values
            /// at that point throws DeletedRowInaccessibleException, so handlers must use the
            /// original version.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public event FACTURASVENTARowChangeEventHandler FACTURASVENTARowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public void AddFACTURASVENTARow(FACTURASVENTARow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public FACTURASVENTARow AddFACTURASVENTARow(string Serie, long Numero, System.DateTime Fecha_hora, System.DateTime Fecha_hora_real, int Codigo_cliente, short Divisa, int Forma_pago, int Forma_envio, byte Dia_pago1, byte Dia_pago2, byte Dia_pago3, long Codigo_direccion, int Codigo_transportista, int Representante1, int Representante2, int Representante3, int Representante4, int Representante5, decimal Dto_pp, decimal Dto_esp, string Su_referencia, string Notas_internas, string Notas_factura, byte[] Bloqueo, string Desc_direccion, string Via_publica, string Direccion, string Numero_portal, string Piso, string Puerta, string Municipio, string Codigo_postal, string Comarca, string Provincia, string Pais, string Desc_forma_pago, decimal Cantidad, int Numero_lineas, decimal Importe_bruto, decimal Importe_dto1, decimal Importe_dto2, decimal Importe_comision1, decimal Importe_comision2, decimal Importe_comision3, decimal Importe_comision4, decimal Importe_comision5, decimal Importe_base, decimal Importe_iva, decimal Importe_recargo, decimal Importe_irpf, string Desc_divisa, string Desc_forma_envio, string Matricula, string Nombre_cliente, string Nombre_transportista, string Nombre_representante1, string Nombre_representante2, string DescEmpresa, string ViaEmpresa, string DireccionEmpresa, string NumeroEmpresa, string PuertaEmpresa, string CodigoMunEmpresa, string MunicipioEmpresa, string CPEmpresa, string CodigoComEmpresa, string ComarcaEmpresa, string CodigoProvEmpresa, string ProvinciaEmpresa, string CodigoPaisEmpresa, string PaisEmpresa, decimal Total_factura) {
                // NewRow goes through NewRowFromBuilder, so the cast to the typed row cannot fail.
                // The row is still detached here and does not count toward the key yet.
                FACTURASVENTARow rowFACTURASVENTARow = ((FACTURASVENTARow)(this.NewRow()));
                // The array is positional: element i goes into column i. Reordering the parameters
                // here or the columns in InitClass without changing the other silently puts values
                // into the wrong columns, or throws when a value cannot be converted to that
                // column's type.
                object[] columnValuesArray = new object[] {
                        Serie,
                        Numero,
                        Fecha_hora,
                        Fecha_hora_real,
                        Codigo_cliente,
                        Divisa,
                        Forma_pago,
                        Forma_envio,
                        Dia_pago1,
                        Dia_pago2,
                        Dia_pago3,
                        Codigo_direccion,
                        Codigo_transportista,
                        Representante1,
                        Representante2,
                        Representante3,
                        Representante4,
                        Representante5,
                        Dto_pp,
                        Dto_esp,
                        Su_referencia,
                        Notas_internas,
                        Notas_factura,
                        Bloqueo,
                        Desc_direccion,
                        Via_publica,
                        Direccion,
                        Numero_portal,
                        Piso,
                        Puerta,
                        Municipio,
                        Codigo_postal,
                        Comarca,
                        Provincia,
                        Pais,
                        Desc_forma_pago,
                        Cantidad,
                        Numero_lineas,
                        Importe_bruto,
                        Importe_dto1,
                        Importe_dto2,
                        Importe_comision1,
                        Importe_comision2,
                        Importe_comision3,
                        Importe_comision4,
                        Importe_comision5,
                        Importe_base,
                        Importe_iva,
                        Importe_recargo,
                        Importe_irpf,
                        Desc_divisa,
                        Desc_forma_envio,
                        Matricula,
                        Nombre_cliente,
                        Nombre_transportista,
                        Nombre_representante1,
                        Nombre_representante2,
                        DescEmpresa,
                        ViaEmpresa,
                        DireccionEmpresa,
                        NumeroEmpresa,
                        PuertaEmpresa,
                        CodigoMunEmpresa,
                        MunicipioEmpresa,
                        CPEmpresa,
                        CodigoComEmpresa,
                        ComarcaEmpresa,
                        CodigoProvEmpresa,
                        ProvinciaEmpresa,
                        CodigoPaisEmpresa,
                        PaisEmpresa,
                        Total_factura};
                // Assigning ItemArray checks each value against its column. A string longer than
                // the MaxLength set in InitClass throws here, before the row is added. For
                // example, a five-character Serie exceeds its limit of 4.
                rowFACTURASVENTARow.ItemArray = columnValuesArray;
                // The key is checked only now. Adding a second row with the same Serie and Numero,
                // for example "A" and 15 twice, throws ConstraintException, and the table does not
                // take the row.
                this.Rows.Add(rowFACTURASVENTARow);
                // Returns the same instance now held by the table, so later edits to it show in
                // the table and raise the typed change events.
                return rowFACTURASVENTARow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public FACTURASVENTARow FindBySerieNumero(string Serie, long Numero) {
                // Rows.Find works only because InitClass made the Serie and Numero constraint the
                // primary key; without it the call throws MissingPrimaryKeyException.
                return ((FACTURASVENTARow)(this.Rows.Find(new object[] {
                            Serie,
                            Numero})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                // The base Clone builds the new instance through CreateInstance and copies the
                // column definitions, which is why the cast to the typed table holds.
                FACTURASVENTADataTable cln = ((FACTURASVENTADataTable)(base.Clone()));
                // Points the clone's typed column fields at the clone's own columns. Without this,
                // the clone's fields would not match its columns, and the typed accessors that
                // read those fields would not work.
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new FACTURASVENTADataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            internal void InitVars() {
                // The field names match the column names exactly. Renaming a column in InitClass
                // without changing the string here leaves that field null after a clone.
                this.columnSerie = base.Columns["Serie"];
                this.columnNumero = base.Columns["Numero"];
                this.columnFecha_hora = base.Columns["Fecha_hora"];
                this.columnFecha_hora_real = base.Columns["Fecha_hora_real"];
                this.columnCodigo_cliente = base.Columns["Codigo_cliente"];
                this.columnDivisa = base.Columns["Divisa"];
                this.columnForma_pago = base.Columns["Forma_pago"];
                this.columnForma_envio = base.Columns["Forma_envio"];
                this.columnDia_pago1 = base.Columns["Dia_pago1"];
                this.columnDia_pago2 = base.Columns["Dia_pago2"];
                this.columnDia_pago3 = base.Columns["Dia_pago3"];
                this.columnCodigo_direccion = base.Columns["Codigo_direccion"];
                this.columnCodigo_transportista = base.Columns["Codigo_transportista"];
                this.columnRepresentante1 = base.Columns["Representante1"];
                this.columnRepresentante2 = base.Columns["Representante2"];
                this.columnRepresentante3 = base.Columns["Representante3"];
                this.columnRepresentante4 = base.Columns["Representante4"];
                this.columnRepresentante5 = base.Columns["Representante5"];
                this.columnDto_pp = base.Columns["Dto_pp"];
                this.columnDto_esp = base.Columns["Dto_esp"];
                this.columnSu_referencia = base.Columns["Su_referencia"];
                this.columnNotas_internas = base.Columns["Notas_internas"];
                this.columnNotas_factura = base.Columns["Notas_factura"];
                // Bloqueo is bound like every other column, although InitClass makes it the only
                // byte-array column and the only read-only one.
                this.columnBloqueo = base.Columns["Bloqueo"];
                this.columnDesc_direccion = base.Columns["Desc_direccion"];
                this.columnVia_publica = base.Columns["Via_publica"];
                this.columnDireccion = base.Columns["Direccion"];
                this.columnNumero_portal = base.Columns["Numero_portal"];
                this.columnPiso = base.Columns["Piso"];
                this.columnPuerta = base.Columns["Puerta"];
                this.columnMunicipio = base.Columns["Municipio"];
                this.columnCodigo_postal = base.Columns["Codigo_postal"];
                this.columnComarca = base.Columns["Comarca"];
                this.columnProvincia = base.Columns["Provincia"];
                this.columnPais = base.Columns["Pais"];
                this.columnDesc_forma_pago = base.Columns["Desc_forma_pago"];
                this.columnCantidad = base.Columns["Cantidad"];
                this.columnNumero_lineas = base.Columns["Numero_lineas"];
                this.columnImporte_bruto = base.Columns["Importe_bruto"];
                this.columnImporte_dto1 = base.Columns["Importe_dto1"];
                this.columnImporte_dto2 = base.Columns["Importe_dto2"];
                this.columnImporte_comision1 = base.Columns["Importe_comision1"];
                this.columnImporte_comision2 = base.Columns["Importe_comision2"];
                this.columnImporte_comision3 = base.Columns["Importe_comision3"];
                this.columnImporte_comision4 = base.Columns["Importe_comision4"];
                this.columnImporte_comision5 = base.Columns["Importe_comision5"];
                this.columnImporte_base = base.Columns["Importe_base"];
                this.columnImporte_iva = base.Columns["Importe_iva"];
                this.columnImporte_recargo = base.Columns["Importe_recargo"];
                this.columnImporte_irpf = base.Columns["Importe_irpf"];
                this.columnDesc_divisa = base.Columns["Desc_divisa"];
                this.columnDesc_forma_envio = base.Columns["Desc_forma_envio"];
                this.columnMatricula = base.Columns["Matricula"];
                this.columnNombre_cliente = base.Columns["Nombre_cliente"];
                this.columnNombre_transportista = base.Columns["Nombre_transportista"];
                this.columnNombre_representante1 = base.Columns["Nombre_representante1"];
                this.columnNombre_representante2 = base.Columns["Nombre_representante2"];
                this.columnDescEmpresa = base.Columns["DescEmpresa"];
                this.columnViaEmpresa = base.Columns["ViaEmpresa"];
                this.columnDireccionEmpresa = base.Columns["DireccionEmpresa"];
                this.columnNumeroEmpresa = base.Columns["NumeroEmpresa"];
                this.columnPuertaEmpresa = base.Columns["PuertaEmpresa"];
                this.columnCodigoMunEmpresa = base.Columns["CodigoMunEmpresa"];
                this.columnMunicipioEmpresa = base.Columns["MunicipioEmpresa"];
                this.columnCPEmpresa = base.Columns["CPEmpresa"];
                this.columnCodigoComEmpresa = base.Columns["CodigoComEmpresa"];
                this.columnComarcaEmpresa = base.Columns["ComarcaEmpresa"];
                this.columnCodigoProvEmpresa = base.Columns["CodigoProvEmpresa"];
                this.columnProvinciaEmpresa = base.Columns["ProvinciaEmpresa"];
                this.columnCodigoPaisEmpresa = base.Columns["CodigoPaisEmpresa"];
                this.columnPaisEmpresa = base.Columns["PaisEmpresa"];
                // Total_factura is the last column, matching the last element of
                // AddFACTURASVENTARow's value array.
                this.columnTotal_factura = base.Columns["Total_factura"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            private void InitClass() {
                // MappingType.Element writes each column as a child element when the data set is
                // serialized to XML. The null argument leaves the column's namespace unset.
                this.columnSerie = new global::System.Data.DataColumn("Serie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerie);
                // Numero is long, and FindBySerieNumero takes a long for it, so the key lookup
                // does not need a type conversion.
                this.columnNumero = new global::System.Data.DataColumn("Numero", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumero);
                this.columnFecha_hora = new global::System.Data.DataColumn("Fecha_hora", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFecha_hora);
                this.columnFecha_hora_real = new global::System.Data.DataColumn("Fecha_hora_real", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFecha_hora_real);
                this.columnCodigo_cliente = new global::System.Data.DataColumn("Codigo_cliente", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_cliente);
                this.columnDivisa = new global::System.Data.DataColumn("Divisa", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDivisa);
                this.columnForma_pago = new global::System.Data.DataColumn("Forma_pago", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnForma_pago);
                this.columnForma_envio = new global::System.Data.DataColumn("Forma_envio", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnForma_envio);
                this.columnDia_pago1 = new global::System.Data.DataColumn("Dia_pago1", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDia_pago1);
                this.columnDia_pago2 = new global::System.Data.DataColumn("Dia_pago2", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDia_pago2);
                this.columnDia_pago3 = new global::System.Data.DataColumn("Dia_pago3", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDia_pago3);
                this.columnCodigo_direccion = new global::System.Data.DataColumn("Codigo_direccion", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_direccion);
                this.columnCodigo_transportista = new global::System.Data.DataColumn("Codigo_transportista", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_transportista);
                this.columnRepresentante1 = new global::System.Data.DataColumn("Representante1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRepresentante1);
                this.columnRepresentante2 = new global::System.Data.DataColumn("Representante2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRepresentante2);
                this.columnRepresentante3 = new global::System.Data.DataColumn("Representante3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRepresentante3);
                this.columnRepresentante4 = new global::System.Data.DataColumn("Representante4", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRepresentante4);
                this.columnRepresentante5 = new global::System.Data.DataColumn("Representante5", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRepresentante5);
                this.columnDto_pp = new global::System.Data.DataColumn("Dto_pp", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDto_pp);
                this.columnDto_esp = new global::System.Data.DataColumn("Dto_esp", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDto_esp);
                this.columnSu_referencia = new global::System.Data.DataColumn("Su_referencia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSu_referencia);
                this.columnNotas_internas = new global::System.Data.DataColumn("Notas_internas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotas_internas);
                this.columnNotas_factura = new global::System.Data.DataColumn("Notas_factura", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotas_factura);
                // A byte-array column; rows compare and store its value as a reference to the
                // array, not its contents.
                this.columnBloqueo = new global::System.Data.DataColumn("Bloqueo", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBloqueo);
                this.columnDesc_direccion = new global::System.Data.DataColumn("Desc_direccion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_direccion);
                this.columnVia_publica = new global::System.Data.DataColumn("Via_publica", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVia_publica);
                this.columnDireccion = new global::System.Data.DataColumn("Direccion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDireccion);
                this.columnNumero_portal = new global::System.Data.DataColumn("Numero_portal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumero_portal);
                this.columnPiso = new global::System.Data.DataColumn("Piso", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPiso);
                this.columnPuerta = new global::System.Data.DataColumn("Puerta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPuerta);
                this.columnMunicipio = new global::System.Data.DataColumn("Municipio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMunicipio);
                this.columnCodigo_postal = new global::System.Data.DataColumn("Codigo_postal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_postal);
                this.columnComarca = new global::System.Data.DataColumn("Comarca", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComarca);
                this.columnProvincia = new global::System.Data.DataColumn("Provincia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProvincia);
                this.columnPais = new global::System.Data.DataColumn("Pais", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPais);
                this.columnDesc_forma_pago = new global::System.Data.DataColumn("Desc_forma_pago", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_forma_pago);
                this.columnCantidad = new global::System.Data.DataColumn("Cantidad", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCantidad);
                this.columnNumero_lineas = new global::System.Data.DataColumn("Numero_lineas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumero_lineas);
                this.columnImporte_bruto = new global::System.Data.DataColumn("Importe_bruto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_bruto);
                this.columnImporte_dto1 = new global::System.Data.DataColumn("Importe_dto1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_dto1);
                this.columnImporte_dto2 = new global::System.Data.DataColumn("Importe_dto2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_dto2);
                this.columnImporte_comision1 = new global::System.Data.DataColumn("Importe_comision1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_comision1);
                this.columnImporte_comision2 = new global::System.Data.DataColumn("Importe_comision2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_comision2);
                this.columnImporte_comision3 = new global::System.Data.DataColumn("Importe_comision3", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_comision3);
                this.columnImporte_comision4 = new global::System.Data.DataColumn("Importe_comision4", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_comision4);
                this.columnImporte_comision5 = new global::System.Data.DataColumn("Importe_comision5", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_comision5);
                this.columnImporte_base = new global::System.Data.DataColumn("Importe_base", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_base);
                this.columnImporte_iva = new global::System.Data.DataColumn("Importe_iva", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_iva);
                this.columnImporte_recargo = new global::System.Data.DataColumn("Importe_recargo", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_recargo);
                this.columnImporte_irpf = new global::System.Data.DataColumn("Importe_irpf", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_irpf);
                this.columnDesc_divisa = new global::System.Data.DataColumn("Desc_divisa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_divisa);
                this.columnDesc_forma_envio = new global::System.Data.DataColumn("Desc_forma_envio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_forma_envio);
                this.columnMatricula = new global::System.Data.DataColumn("Matricula", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMatricula);
                this.columnNombre_cliente = new global::System.Data.DataColumn("Nombre_cliente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNombre_cliente);
                this.columnNombre_transportista = new global::System.Data.DataColumn("Nombre_transportista", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNombre_transportista);
                this.columnNombre_representante1 = new global::System.Data.DataColumn("Nombre_representante1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNombre_representante1);
                this.columnNombre_representante2 = new global::System.Data.DataColumn("Nombre_representante2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNombre_representante2);
                this.columnDescEmpresa = new global::System.Data.DataColumn("DescEmpresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescEmpresa);
                this.columnViaEmpresa = new global::System.Data.DataColumn("ViaEmpresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnViaEmpresa);
                this.columnDireccionEmpresa = new global::System.Data.DataColumn("DireccionEmpresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDireccionEmpresa);
                this.columnNumeroEmpresa = new global::System.Data.DataColumn("NumeroEmpresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumeroEmpresa);
                this.columnPuertaEmpresa = new global::System.Data.DataColumn("PuertaEmpresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPuertaEmpresa);
                this.columnCodigoMunEmpresa = new global::System.Data.DataColumn("CodigoMunEmpresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigoMunEmpresa);
                this.columnMunicipioEmpresa = new global::System.Data.DataColumn("MunicipioEmpresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMunicipioEmpresa);
                this.columnCPEmpresa = new global::System.Data.DataColumn("CPEmpresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCPEmpresa);
                this.columnCodigoComEmpresa = new global::System.Data.DataColumn("CodigoComEmpresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigoComEmpresa);
                this.columnComarcaEmpresa = new global::System.Data.DataColumn("ComarcaEmpresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComarcaEmpresa);
                this.columnCodigoProvEmpresa = new global::System.Data.DataColumn("CodigoProvEmpresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigoProvEmpresa);
                this.columnProvinciaEmpresa = new global::System.Data.DataColumn("ProvinciaEmpresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProvinciaEmpresa);
                this.columnCodigoPaisEmpresa = new global::System.Data.DataColumn("CodigoPaisEmpresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigoPaisEmpresa);
                this.columnPaisEmpresa = new global::System.Data.DataColumn("PaisEmpresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaisEmpresa);
                this.columnTotal_factura = new global::System.Data.DataColumn("Total_factura", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotal_factura);
                // The true argument makes this unique constraint the table's primary key, which
                // also enables Rows.Find. Both columns together must be unique: "A"/15 and "B"/15
                // can coexist, but a second "A"/15 cannot.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSerie,
                                this.columnNumero}, true));
                // Being part of the key, Serie rejects DBNull; a row without it cannot be added.
                this.columnSerie.AllowDBNull = false;
                // Limits Serie to 4 characters; longer values throw ArgumentException when
                // assigned to a row.
                this.columnSerie.MaxLength = 4;
                // Numero must also be present, since a null part of the key is not allowed.
                // Columns not listed here keep the default and accept DBNull.
                this.columnNumero.AllowDBNull = false;
                // Each MaxLength from here on applies only to string columns and is checked
                // whenever a value is assigned. A column without a limit here, for example the
                // numeric and date columns, keeps the default of -1, meaning unlimited.
                this.columnSu_referencia.MaxLength = 50;
                this.columnNotas_internas.MaxLength = 1000;
                this.columnNotas_factura.MaxLength = 1000;
                // Makes Bloqueo the only read-only column in the table, so ordinary edits to an
                // existing row's Bloqueo value are rejected.
                this.columnBloqueo.ReadOnly = true;
                this.columnDesc_direccion.MaxLength = 50;
                this.columnVia_publica.MaxLength = 5;
                this.columnDireccion.MaxLength = 100;
                this.columnNumero_portal.MaxLength = 10;
                this.columnPiso.MaxLength = 10;
                this.columnPuerta.MaxLength = 10;
                this.columnMunicipio.MaxLength = 100;
                this.columnCodigo_postal.MaxLength = 10;
                this.columnComarca.MaxLength = 100;
                this.columnProvincia.MaxLength = 100;
                this.columnPais.MaxLength = 100;
                this.columnDesc_forma_pago.MaxLength = 100;
                this.columnDesc_divisa.MaxLength = 50;
                this.columnDesc_forma_envio.MaxLength = 100;
                this.columnMatricula.MaxLength = 15;
                // The four name columns share a limit of 402 characters.
                this.columnNombre_cliente.MaxLength = 402;
                this.columnNombre_transportista.MaxLength = 402;
                this.columnNombre_representante1.MaxLength = 402;
                this.columnNombre_representante2.MaxLength = 402;
                this.columnDescEmpresa.MaxLength = 100;
                this.columnViaEmpresa.MaxLength = 5;
                this.columnDireccionEmpresa.MaxLength = 50;
                this.columnNumeroEmpresa.MaxLength = 10;
                this.columnPuertaEmpresa.MaxLength = 10;
                // The company municipality, county, province and country codes are strings with
                // short limits of 6 or 4 characters, separate from the 100-character description
                // columns next to them.
                this.columnCodigoMunEmpresa.MaxLength = 6;
                this.columnMunicipioEmpresa.MaxLength = 100;
                this.columnCPEmpresa.MaxLength = 10;
                this.columnCodigoComEmpresa.MaxLength = 4;
                this.columnComarcaEmpresa.MaxLength = 100;
                this.columnCodigoProvEmpresa.MaxLength = 4;
                this.columnProvinciaEmpresa.MaxLength = 100;
                this.columnCodigoPaisEmpresa.MaxLength = 4;
                this.columnPaisEmpresa.MaxLength = 100;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public FACTURASVENTARow NewFACTURASVENTARow() {
                // The cast is valid because NewRow builds rows through NewRowFromBuilder.
                return ((FACTURASVENTARow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // The builder carries the table and record details the base class needs. A
                // FACTURASVENTARow cannot be built correctly without it, so rows must come from
                // this table rather than from a direct constructor call.
                return new FACTURASVENTARow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(FACTURASVENTARow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base call raises the untyped RowChanged event first, so plain DataTable
                // subscribers always see the change before typed ones.
                base.OnRowChanged(e);
                // Skips building the typed event arguments when nothing is subscribed.
                if ((this.FACTURASVENTARowChanged != null)) {
                    // e.Row is cast to the typed row, which holds for every row this table makes.
                    // e.Action is passed on unchanged, so handlers can tell an add from an edit,
                    // commit or rollback.
                    this.FACTURASVENTARowChanged(this, new FACTURASVENTARowChangeEvent(((FACTURASVENTARow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                // Untyped RowChanging subscribers run before typed ones, as in OnRowChanged.
                base.OnRowChanging(e);
                if ((this.FACTURASVENTARowChanging != null)) {
                    this.FACTURASVENTARowChanging(this, new FACTURASVENTARowChangeEvent(((FACTURASVENTARow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                // Untyped RowDeleted subscribers run first.
                base.OnRowDeleted(e);
                if ((this.FACTURASVENTARowDeleted != null)) {
                    this.FACTURASVENTARowDeleted(this, new FACTURASVENTARowChangeEvent(((FACTURASVENTARow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                // Untyped RowDeleting subscribers run before the typed FACTURASVENTARowDeleting
                // event.
                base.OnRowDeleting(e);
                if ((this.FACTURASVENTARowDeleting != null)) {
                    this.FACTURASVENTARowDeleting(this, new FACTURASVENTARowChangeEvent(((FACTURASVENTARow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public void RemoveFACTURASVENTARow(FACTURASVENTARow row) {
                // Removing a row that is not in this table throws ArgumentException. The removed
                // row's key no longer blocks adding another row with the same Serie and Numero.
                this.Rows.Remove(row);
            }
        }
    }
}
