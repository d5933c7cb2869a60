#pragma warning disable 1591

namespace Aplicacion.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DSDiarioFacturacion")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DSDiarioFacturacion : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class FacturasVentaDataTable : global::System.Data.TypedTableBase<FacturasVentaRow> {
            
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
                this.columnCodigo_cliente = new global::System.Data.DataColumn("Codigo_cliente", typeof(string), null, global::System.Data.MappingType.Element);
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
                this.columnCodigo_transportista = new global::System.Data.DataColumn("Codigo_transportista", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodigo_transportista);
                this.columnRepresentante1 = new global::System.Data.DataColumn("Representante1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRepresentante1);
                this.columnRepresentante2 = new global::System.Data.DataColumn("Representante2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRepresentante2);
                this.columnRepresentante3 = new global::System.Data.DataColumn("Representante3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRepresentante3);
                this.columnRepresentante4 = new global::System.Data.DataColumn("Representante4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRepresentante4);
                this.columnRepresentante5 = new global::System.Data.DataColumn("Representante5", typeof(string), null, global::System.Data.MappingType.Element);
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
                this.columnDir_fiscal_desc = new global::System.Data.DataColumn("Dir_fiscal_desc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_fiscal_desc);
                this.columnDir_fiscal_via = new global::System.Data.DataColumn("Dir_fiscal_via", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_fiscal_via);
                this.columnDir_fiscal_direccion = new global::System.Data.DataColumn("Dir_fiscal_direccion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_fiscal_direccion);
                this.columnDir_fiscal_numero = new global::System.Data.DataColumn("Dir_fiscal_numero", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_fiscal_numero);
                this.columnDir_fiscal_piso = new global::System.Data.DataColumn("Dir_fiscal_piso", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_fiscal_piso);
                this.columnDir_fiscal_puerta = new global::System.Data.DataColumn("Dir_fiscal_puerta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_fiscal_puerta);
                this.columnDir_fiscal_municipio = new global::System.Data.DataColumn("Dir_fiscal_municipio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_fiscal_municipio);
                this.columnDir_fiscal_cp = new global::System.Data.DataColumn("Dir_fiscal_cp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_fiscal_cp);
                this.columnDir_fiscal_comarca = new global::System.Data.DataColumn("Dir_fiscal_comarca", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_fiscal_comarca);
                this.columnDir_fiscal_provincia = new global::System.Data.DataColumn("Dir_fiscal_provincia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_fiscal_provincia);
                this.columnDir_fiscal_pais = new global::System.Data.DataColumn("Dir_fiscal_pais", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_fiscal_pais);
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
                this.columnIdentificacion_cliente = new global::System.Data.DataColumn("Identificacion_cliente", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdentificacion_cliente);
                this.columnTotal_cobrar_pagar = new global::System.Data.DataColumn("Total_cobrar_pagar", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotal_cobrar_pagar);
                this.columnDir_envio_desc = new global::System.Data.DataColumn("Dir_envio_desc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_envio_desc);
                this.columnDir_envio_via = new global::System.Data.DataColumn("Dir_envio_via", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_envio_via);
                this.columnDireccion_envio = new global::System.Data.DataColumn("Direccion_envio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDireccion_envio);
                this.columnDir_envio_numero = new global::System.Data.DataColumn("Dir_envio_numero", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_envio_numero);
                this.columnDir_envio_piso = new global::System.Data.DataColumn("Dir_envio_piso", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_envio_piso);
                this.columnDir_envio_puerta = new global::System.Data.DataColumn("Dir_envio_puerta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_envio_puerta);
                this.columnDir_envio_cp = new global::System.Data.DataColumn("Dir_envio_cp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_envio_cp);
                this.columnDir_envio_municipio = new global::System.Data.DataColumn("Dir_envio_municipio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_envio_municipio);
                this.columnDir_envio_comarca = new global::System.Data.DataColumn("Dir_envio_comarca", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_envio_comarca);
                this.columnDir_envio_provincia = new global::System.Data.DataColumn("Dir_envio_provincia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_envio_provincia);
                this.columnDir_envio_pais = new global::System.Data.DataColumn("Dir_envio_pais", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDir_envio_pais);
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
                this.columnDir_fiscal_desc.MaxLength = 50;
                this.columnDir_fiscal_via.MaxLength = 5;
                this.columnDir_fiscal_direccion.MaxLength = 100;
                this.columnDir_fiscal_numero.MaxLength = 10;
                this.columnDir_fiscal_piso.MaxLength = 10;
                this.columnDir_fiscal_puerta.MaxLength = 10;
                this.columnDir_fiscal_municipio.MaxLength = 100;
                this.columnDir_fiscal_cp.MaxLength = 10;
                this.columnDir_fiscal_comarca.MaxLength = 100;
                this.columnDir_fiscal_provincia.MaxLength = 100;
                this.columnDir_fiscal_pais.MaxLength = 100;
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
                this.columnIdentificacion_cliente.MaxLength = 20;
                this.columnDir_envio_desc.MaxLength = 50;
                this.columnDir_envio_via.MaxLength = 5;
                this.columnDireccion_envio.MaxLength = 100;
                this.columnDir_envio_numero.MaxLength = 10;
                this.columnDir_envio_piso.MaxLength = 10;
                this.columnDir_envio_puerta.MaxLength = 10;
                this.columnDir_envio_cp.MaxLength = 10;
                this.columnDir_envio_municipio.MaxLength = 100;
                this.columnDir_envio_comarca.MaxLength = 100;
                this.columnDir_envio_provincia.MaxLength = 100;
                this.columnDir_envio_pais.MaxLength = 100;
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
                DSDiarioFacturacion ds = new DSDiarioFacturacion();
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
        public partial class Facturas_venta_ivasDataTable : global::System.Data.TypedTableBase<Facturas_venta_ivasRow> {
            
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnSerie;
            
            private global::System.Data.DataColumn columnNumero;
            
            private global::System.Data.DataColumn columnCodigo_iva;
            
            private global::System.Data.DataColumn columnImporte_bruto;
            
            private global::System.Data.DataColumn columnImp_dto_pp;
            
            private global::System.Data.DataColumn columnImp_dto_esp;
            
            private global::System.Data.DataColumn columnImporte_base;
            
            private global::System.Data.DataColumn columnValor_iva;
            
            private global::System.Data.DataColumn columnImporte_iva;

            private global::System.Data.DataColumn columnValor_recargo;
            
            private global::System.Data.DataColumn columnImporte_recargo;
            
            private global::System.Data.DataColumn columnValor_irpf;
            
            private global::System.Data.DataColumn columnImporte_irpf;

            private global::System.Data.DataColumn columnImporte_total;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public Facturas_venta_ivasDataTable() {
                this.TableName = "Facturas_venta_ivas";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            internal Facturas_venta_ivasDataTable(global::System.Data.DataTable table) {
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
            protected Facturas_venta_ivasDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public global::System.Data.DataColumn NumeroColumn {
                get {
                    return this.columnNumero;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public global::System.Data.DataColumn Codigo_ivaColumn {
                get {
                    return this.columnCodigo_iva;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public global::System.Data.DataColumn Importe_brutoColumn {
                get {
                    return this.columnImporte_bruto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public global::System.Data.DataColumn Imp_dto_ppColumn {
                get {
                    return this.columnImp_dto_pp;
                }
            }
        }
    }
}

#pragma warning restore 1591
