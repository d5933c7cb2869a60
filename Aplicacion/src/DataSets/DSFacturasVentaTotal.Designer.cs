namespace Aplicacion.DataSets {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSFacturasVentaTotal : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class FacturasVentaDataTable : global::System.Data.TypedTableBase<FacturasVentaRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            internal void InitVars() {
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
                this.columnCodigo_direccion_fiscal = base.Columns["Codigo_direccion_fiscal"];
                this.columnCodigo_direccion_envio = base.Columns["Codigo_direccion_envio"];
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
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            private void InitClass() {
                this.columnSerie = new global::System.Data.DataColumn("Serie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerie);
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
                this.columnCodigo_direccion_fiscal = new global::System.Data.DataColumn("Codigo_direccion_fiscal", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_direccion_fiscal);
                this.columnCodigo_direccion_envio = new global::System.Data.DataColumn("Codigo_direccion_envio", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_direccion_envio);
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
                this.columnCodigoPaisEmpresa = new global::System.Data.DataColumn("CodigoPaisEmpresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigoPaisEmpresa);
                this.columnPaisEmpresa = new global::System.Data.DataColumn("PaisEmpresa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaisEmpresa);
                this.columnTotal_factura = new global::System.Data.DataColumn("Total_factura", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotal_factura);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnSerie,
                                this.columnNumero}, true));
                this.columnSerie.AllowDBNull = false;
                this.columnSerie.MaxLength = 4;
                this.columnNumero.AllowDBNull = false;
                this.columnSu_referencia.MaxLength = 50;
                this.columnNotas_internas.MaxLength = 1000;
                this.columnNotas_factura.MaxLength = 1000;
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
                this.columnNombre_cliente.MaxLength = 402;
                this.columnNombre_transportista.MaxLength = 402;
                this.columnNombre_representante1.MaxLength = 402;
                this.columnNombre_representante2.MaxLength = 402;
                this.columnViaEmpresa.MaxLength = 5;
                this.columnDescEmpresa.MaxLength = 100;
                this.columnDireccionEmpresa.MaxLength = 50;
                this.columnNumeroEmpresa.MaxLength = 10;
                this.columnPuertaEmpresa.MaxLength = 10;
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
            public FacturasVentaRow NewFacturasVentaRow() {
                return ((FacturasVentaRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FacturasVentaRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(FacturasVentaRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.FacturasVentaRowChanged != null)) {
                    this.FacturasVentaRowChanged(this, new FacturasVentaRowChangeEvent(((FacturasVentaRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.FacturasVentaRowChanging != null)) {
                    this.FacturasVentaRowChanging(this, new FacturasVentaRowChangeEvent(((FacturasVentaRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.FacturasVentaRowDeleted != null)) {
                    this.FacturasVentaRowDeleted(this, new FacturasVentaRowChangeEvent(((FacturasVentaRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.FacturasVentaRowDeleting != null)) {
                    this.FacturasVentaRowDeleting(this, new FacturasVentaRowChangeEvent(((FacturasVentaRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public void RemoveFacturasVentaRow(FacturasVentaRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DSFacturasVentaTotal ds = new DSFacturasVentaTotal();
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
                attribute2.FixedValue = "FacturasVentaDataTable";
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
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class FacturasVentaImpuestosDataTable : global::System.Data.TypedTableBase<FacturasVentaImpuestosRow> {
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnSerie;
            
            private global::System.Data.DataColumn columnNumero;
            
            private global::System.Data.DataColumn columnCodigo_impuesto;
            
            private global::System.Data.DataColumn columnImporte_base;
            
            private global::System.Data.DataColumn columnValor_iva;
            
            private global::System.Data.DataColumn columnImporte_iva;
            
            private global::System.Data.DataColumn columnValor_recargo;
            
            private global::System.Data.DataColumn columnImporte_recargo;
            
            private global::System.Data.DataColumn columnValor_irpf;
            
            private global::System.Data.DataColumn columnImporte_irpf;
            
            private global::System.Data.DataColumn columnImporte_total;

            private global::System.Data.DataColumn columnDesc_impuesto;

            private global::System.Data.DataColumn columnTipo_impuesto;

            private global::System.Data.DataColumn columnDesc_tipo_impuesto;

            private global::System.Data.DataColumn columnRepercutir_total_documento;

            private global::System.Data.DataColumn columnNo_imprimir_en_documentos;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public FacturasVentaImpuestosDataTable() {
                this.TableName = "FacturasVentaImpuestos";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            internal FacturasVentaImpuestosDataTable(global::System.Data.DataTable table) {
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
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            protected FacturasVentaImpuestosDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public global::System.Data.DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public global::System.Data.DataColumn SerieColumn {
                get {
                    return this.columnSerie;
                }
            }
        }
    }
}

#pragma warning restore 1591
