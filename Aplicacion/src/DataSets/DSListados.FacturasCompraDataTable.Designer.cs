#pragma warning disable 1591

namespace Aplicacion.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSListados : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class FacturasCompraDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public FacturasCompraRow AddFacturasCompraRow(string Serie, double Numero, System.DateTime Fecha_hora, System.DateTime Fecha_hora_real, System.DateTime Fecha_recepcion, string Codigo_persona, short Divisa, int Forma_pago, int Forma_envio, byte Dia_pago1, byte Dia_pago2, byte Dia_pago3, string Codigo_direccion_fiscal, string Codigo_direccion_envio, string Codigo_transportista, string Representante1, string Representante2, double Dto_pp, double Dto_esp, string Su_referencia, string Notas_internas, string Notas_factura, string Bloqueo, string Desc_direccion, string Via_publica, string Direccion, string Numero_portal, string Piso, string Puerta, string Municipio, string Codigo_postal, string Comarca, string Provincia, string Pais, string Desc_forma_pago, string Desc_divisa, string Desc_forma_envio, string Matricula, string Nombre_cliente, string Nombre_transportista, string Nombre_representante1, string Nombre_representante2, string ViaEmpresa, string DescEmpresa, string DireccionEmpresa, string NumeroEmpresa, string PuertaEmpresa, string CodigoMunEmpresa, string MunicipioEmpresa, string CPEmpresa, string CodigoComEmpresa, string ComarcaEmpresa, string CodigoProvEmpresa, string ProvinciaEmpresa, short CodigoPaisEmpresa, string PaisEmpresa, double Total_factura, double Cantidad, double Precio_medio, int Numero_lineas, double Importe_bruto, double Importe_dto1, double Importe_dto2, double Importe_comision1, double Importe_comision2, double Importe_base, double Importe_iva, double Importe_recargo, double Importe_irpf, int Fk_centro, string Desc_centro, byte Decimales_importes, byte Decimales_total_doc, byte Tipo_factura, string Serie_fac_proveedor, double Numero_fac_proveedor, string Estado) {
                FacturasCompraRow rowFacturasCompraRow = ((FacturasCompraRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Serie,
                        Numero,
                        Fecha_hora,
                        Fecha_hora_real,
                        Fecha_recepcion,
                        Codigo_persona,
                        Divisa,
                        Forma_pago,
                        Forma_envio,
                        Dia_pago1,
                        Dia_pago2,
                        Dia_pago3,
                        Codigo_direccion_fiscal,
                        Codigo_direccion_envio,
                        Codigo_transportista,
                        Representante1,
                        Representante2,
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
                        Desc_divisa,
                        Desc_forma_envio,
                        Matricula,
                        Nombre_cliente,
                        Nombre_transportista,
                        Nombre_representante1,
                        Nombre_representante2,
                        ViaEmpresa,
                        DescEmpresa,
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
                        Total_factura,
                        Cantidad,
                        Precio_medio,
                        Numero_lineas,
                        Importe_bruto,
                        Importe_dto1,
                        Importe_dto2,
                        Importe_comision1,
                        Importe_comision2,
                        Importe_base,
                        Importe_iva,
                        Importe_recargo,
                        Importe_irpf,
                        Fk_centro,
                        Desc_centro,
                        Decimales_importes,
                        Decimales_total_doc,
                        Tipo_factura,
                        Serie_fac_proveedor,
                        Numero_fac_proveedor,
                        Estado};
                rowFacturasCompraRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowFacturasCompraRow);
                return rowFacturasCompraRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                FacturasCompraDataTable cln = ((FacturasCompraDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new FacturasCompraDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnSerie = base.Columns["Serie"];
                this.columnNumero = base.Columns["Numero"];
                this.columnFecha_hora = base.Columns["Fecha_hora"];
                this.columnFecha_hora_real = base.Columns["Fecha_hora_real"];
                this.columnFecha_recepcion = base.Columns["Fecha_recepcion"];
                this.columnCodigo_persona = base.Columns["Codigo_persona"];
                this.columnDivisa = base.Columns["Divisa"];
                this.columnForma_pago = base.Columns["Forma_pago"];
                this.columnForma_envio = base.Columns["Forma_envio"];
                this.columnDia_pago1 = base.Columns["Dia_pago1"];
                this.columnDia_pago2 = base.Columns["Dia_pago2"];
                this.columnDia_pago3 = base.Columns["Dia_pago3"];
                this.columnCodigo_direccion_fiscal = base.Columns["Codigo_direccion_fiscal"];
                this.columnCodigo_direccion_envio = base.Columns["Codigo_direccion_envio"];
                this.columnCodigo_transportista = base.Columns["Codigo_transportista"];
                this.columnRepresentante1 = base.Columns["Representante1"];
                this.columnRepresentante2 = base.Columns["Representante2"];
                this.columnDto_pp = base.Columns["Dto_pp"];
                this.columnDto_esp = base.Columns["Dto_esp"];
                this.columnSu_referencia = base.Columns["Su_referencia"];
                this.columnNotas_internas = base.Columns["Notas_internas"];
                this.columnNotas_factura = base.Columns["Notas_factura"];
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
                this.columnDesc_divisa = base.Columns["Desc_divisa"];
                this.columnDesc_forma_envio = base.Columns["Desc_forma_envio"];
                this.columnMatricula = base.Columns["Matricula"];
                this.columnNombre_cliente = base.Columns["Nombre_cliente"];
                this.columnNombre_transportista = base.Columns["Nombre_transportista"];
                this.columnNombre_representante1 = base.Columns["Nombre_representante1"];
                this.columnNombre_representante2 = base.Columns["Nombre_representante2"];
                this.columnViaEmpresa = base.Columns["ViaEmpresa"];
                this.columnDescEmpresa = base.Columns["DescEmpresa"];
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
                this.columnTotal_factura = base.Columns["Total_factura"];
                this.columnCantidad = base.Columns["Cantidad"];
                this.columnPrecio_medio = base.Columns["Precio_medio"];
                this.columnNumero_lineas = base.Columns["Numero_lineas"];
                this.columnImporte_bruto = base.Columns["Importe_bruto"];
                this.columnImporte_dto1 = base.Columns["Importe_dto1"];
                this.columnImporte_dto2 = base.Columns["Importe_dto2"];
                this.columnImporte_comision1 = base.Columns["Importe_comision1"];
                this.columnImporte_comision2 = base.Columns["Importe_comision2"];
                this.columnImporte_base = base.Columns["Importe_base"];
                this.columnImporte_iva = base.Columns["Importe_iva"];
                this.columnImporte_recargo = base.Columns["Importe_recargo"];
                this.columnImporte_irpf = base.Columns["Importe_irpf"];
                this.columnFk_centro = base.Columns["Fk_centro"];
                this.columnDesc_centro = base.Columns["Desc_centro"];
                this.columnDecimales_importes = base.Columns["Decimales_importes"];
                this.columnDecimales_total_doc = base.Columns["Decimales_total_doc"];
                this.columnTipo_factura = base.Columns["Tipo_factura"];
                this.columnSerie_fac_proveedor = base.Columns["Serie_fac_proveedor"];
                this.columnNumero_fac_proveedor = base.Columns["Numero_fac_proveedor"];
                this.columnEstado = base.Columns["Estado"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnSerie = new global::System.Data.DataColumn("Serie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerie);
                this.columnNumero = new global::System.Data.DataColumn("Numero", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumero);
                this.columnFecha_hora = new global::System.Data.DataColumn("Fecha_hora", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFecha_hora);
                this.columnFecha_hora_real = new global::System.Data.DataColumn("Fecha_hora_real", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFecha_hora_real);
                this.columnFecha_recepcion = new global::System.Data.DataColumn("Fecha_recepcion", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFecha_recepcion);
                this.columnCodigo_persona = new global::System.Data.DataColumn("Codigo_persona", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_persona);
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
                this.columnCodigo_direccion_fiscal = new global::System.Data.DataColumn("Codigo_direccion_fiscal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_direccion_fiscal);
                this.columnCodigo_direccion_envio = new global::System.Data.DataColumn("Codigo_direccion_envio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_direccion_envio);
                this.columnCodigo_transportista = new global::System.Data.DataColumn("Codigo_transportista", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_transportista);
                this.columnRepresentante1 = new global::System.Data.DataColumn("Representante1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRepresentante1);
                this.columnRepresentante2 = new global::System.Data.DataColumn("Representante2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRepresentante2);
                this.columnDto_pp = new global::System.Data.DataColumn("Dto_pp", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDto_pp);
                this.columnDto_esp = new global::System.Data.DataColumn("Dto_esp", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDto_esp);
                this.columnSu_referencia = new global::System.Data.DataColumn("Su_referencia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSu_referencia);
                this.columnNotas_internas = new global::System.Data.DataColumn("Notas_internas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotas_internas);
                this.columnNotas_factura = new global::System.Data.DataColumn("Notas_factura", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotas_factura);
                this.columnBloqueo = new global::System.Data.DataColumn("Bloqueo", typeof(string), null, global::System.Data.MappingType.Element);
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
                this.columnViaEmpresa = new global::System.Data.DataColumn("ViaEmpresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnViaEmpresa);
                this.columnDescEmpresa = new global::System.Data.DataColumn("DescEmpresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescEmpresa);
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
                this.columnCodigoPaisEmpresa = new global::System.Data.DataColumn("CodigoPaisEmpresa", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigoPaisEmpresa);
                this.columnPaisEmpresa = new global::System.Data.DataColumn("PaisEmpresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaisEmpresa);
                this.columnTotal_factura = new global::System.Data.DataColumn("Total_factura", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotal_factura);
                this.columnCantidad = new global::System.Data.DataColumn("Cantidad", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCantidad);
                this.columnPrecio_medio = new global::System.Data.DataColumn("Precio_medio", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrecio_medio);
                this.columnNumero_lineas = new global::System.Data.DataColumn("Numero_lineas", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumero_lineas);
                this.columnImporte_bruto = new global::System.Data.DataColumn("Importe_bruto", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_bruto);
                this.columnImporte_dto1 = new global::System.Data.DataColumn("Importe_dto1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_dto1);
                this.columnImporte_dto2 = new global::System.Data.DataColumn("Importe_dto2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_dto2);
                this.columnImporte_comision1 = new global::System.Data.DataColumn("Importe_comision1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_comision1);
                this.columnImporte_comision2 = new global::System.Data.DataColumn("Importe_comision2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_comision2);
                this.columnImporte_base = new global::System.Data.DataColumn("Importe_base", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_base);
                this.columnImporte_iva = new global::System.Data.DataColumn("Importe_iva", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_iva);
                this.columnImporte_recargo = new global::System.Data.DataColumn("Importe_recargo", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_recargo);
                this.columnImporte_irpf = new global::System.Data.DataColumn("Importe_irpf", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImporte_irpf);
                this.columnFk_centro = new global::System.Data.DataColumn("Fk_centro", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFk_centro);
                this.columnDesc_centro = new global::System.Data.DataColumn("Desc_centro", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesc_centro);
                this.columnDecimales_importes = new global::System.Data.DataColumn("Decimales_importes", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDecimales_importes);
                this.columnDecimales_total_doc = new global::System.Data.DataColumn("Decimales_total_doc", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDecimales_total_doc);
                this.columnTipo_factura = new global::System.Data.DataColumn("Tipo_factura", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipo_factura);
                this.columnSerie_fac_proveedor = new global::System.Data.DataColumn("Serie_fac_proveedor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerie_fac_proveedor);
                this.columnNumero_fac_proveedor = new global::System.Data.DataColumn("Numero_fac_proveedor", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumero_fac_proveedor);
                this.columnEstado = new global::System.Data.DataColumn("Estado", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEstado);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public FacturasCompraRow NewFacturasCompraRow() {
                return ((FacturasCompraRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FacturasCompraRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(FacturasCompraRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.FacturasCompraRowChanged != null)) {
                    this.FacturasCompraRowChanged(this, new FacturasCompraRowChangeEvent(((FacturasCompraRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.FacturasCompraRowChanging != null)) {
                    this.FacturasCompraRowChanging(this, new FacturasCompraRowChangeEvent(((FacturasCompraRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.FacturasCompraRowDeleted != null)) {
                    this.FacturasCompraRowDeleted(this, new FacturasCompraRowChangeEvent(((FacturasCompraRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.FacturasCompraRowDeleting != null)) {
                    this.FacturasCompraRowDeleting(this, new FacturasCompraRowChangeEvent(((FacturasCompraRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveFacturasCompraRow(FacturasCompraRow row) {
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
                attribute2.FixedValue = "FacturasCompraDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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
    }
}

#pragma warning restore 1591
